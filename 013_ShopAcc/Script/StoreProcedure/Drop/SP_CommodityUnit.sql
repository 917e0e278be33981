IF OBJECT_ID('dbo.SP_CommodityUnit') IS NOT NULL DROP PROCEDURE [dbo].[SP_CommodityUnit]
