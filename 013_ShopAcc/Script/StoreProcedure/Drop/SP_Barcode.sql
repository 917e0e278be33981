IF OBJECT_ID('dbo.SP_Barcode') IS NOT NULL DROP PROCEDURE [dbo].[SP_Barcode]
