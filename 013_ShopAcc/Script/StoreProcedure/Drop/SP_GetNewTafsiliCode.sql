IF OBJECT_ID('dbo.SP_GetNewTafsiliCode') IS NOT NULL DROP PROCEDURE [dbo].[SP_GetNewTafsiliCode]
