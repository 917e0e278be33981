IF OBJECT_ID('dbo.SP_AccountMoein') IS NOT NULL DROP PROCEDURE [dbo].[SP_AccountMoein]
