IF OBJECT_ID('dbo.SP_CommodityGroup') IS NOT NULL DROP PROCEDURE [dbo].[SP_CommodityGroup]
