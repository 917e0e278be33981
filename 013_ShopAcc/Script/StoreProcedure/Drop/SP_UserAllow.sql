IF OBJECT_ID('dbo.SP_UserAllow') IS NOT NULL DROP PROCEDURE [dbo].[SP_UserAllow]
