IF OBJECT_ID('dbo.SP_CommodityLocations') IS NOT NULL DROP PROCEDURE [dbo].[SP_CommodityLocations]
