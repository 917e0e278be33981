IF OBJECT_ID('dbo.SP_CommodityQntLimit') IS NOT NULL DROP PROCEDURE [dbo].[SP_CommodityQntLimit]
