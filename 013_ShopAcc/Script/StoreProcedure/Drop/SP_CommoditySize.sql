IF OBJECT_ID('dbo.SP_CommoditySize') IS NOT NULL DROP PROCEDURE [dbo].[SP_CommoditySize]
