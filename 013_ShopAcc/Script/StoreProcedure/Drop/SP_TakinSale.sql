IF OBJECT_ID('dbo.SP_TakinSale') IS NOT NULL DROP PROCEDURE [dbo].[SP_TakinSale]
