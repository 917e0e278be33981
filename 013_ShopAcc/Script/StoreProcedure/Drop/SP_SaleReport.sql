IF OBJECT_ID('dbo.SP_SaleReport') IS NOT NULL DROP PROCEDURE [dbo].[SP_SaleReport]
