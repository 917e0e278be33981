IF OBJECT_ID('dbo.SP_TaxCommCode') IS NOT NULL DROP PROCEDURE [dbo].[SP_TaxCommCode]
