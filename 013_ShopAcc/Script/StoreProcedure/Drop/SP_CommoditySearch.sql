IF OBJECT_ID('dbo.SP_CommoditySearch') IS NOT NULL DROP PROCEDURE [dbo].[SP_CommoditySearch]
