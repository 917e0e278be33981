IF OBJECT_ID('dbo.SP_GetNewPersonsCode') IS NOT NULL DROP PROCEDURE [dbo].[SP_GetNewPersonsCode]
