IF OBJECT_ID('dbo.SP_CommodityColor') IS NOT NULL DROP PROCEDURE [dbo].[SP_CommodityColor]
