IF OBJECT_ID('dbo.SP_AccountGroup') IS NOT NULL DROP PROCEDURE [dbo].[SP_AccountGroup]
