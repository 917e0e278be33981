IF OBJECT_ID('dbo.SP_UserTable') IS NOT NULL DROP PROCEDURE [dbo].[SP_UserTable]
