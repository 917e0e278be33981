IF OBJECT_ID('dbo.SP_CommodityImage') IS NOT NULL DROP PROCEDURE [dbo].[SP_CommodityImage]
