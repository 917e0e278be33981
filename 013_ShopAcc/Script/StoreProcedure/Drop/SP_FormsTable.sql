IF OBJECT_ID('dbo.SP_FormsTable') IS NOT NULL DROP PROCEDURE [dbo].[SP_FormsTable]
