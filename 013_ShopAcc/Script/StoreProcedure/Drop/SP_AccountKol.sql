IF OBJECT_ID('dbo.SP_AccountKol') IS NOT NULL DROP PROCEDURE [dbo].[SP_AccountKol]
