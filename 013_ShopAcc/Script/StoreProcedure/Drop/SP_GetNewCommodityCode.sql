IF OBJECT_ID('dbo.SP_GetNewCommodityCode') IS NOT NULL DROP PROCEDURE [dbo].[SP_GetNewCommodityCode]
