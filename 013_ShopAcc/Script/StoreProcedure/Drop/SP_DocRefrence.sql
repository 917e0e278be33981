IF OBJECT_ID('dbo.SP_DocRefrence') IS NOT NULL DROP PROCEDURE [dbo].[SP_DocRefrence]
