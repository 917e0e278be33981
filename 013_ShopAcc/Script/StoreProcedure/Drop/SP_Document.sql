IF OBJECT_ID('dbo.SP_Document') IS NOT NULL DROP PROCEDURE [dbo].[SP_Document]
