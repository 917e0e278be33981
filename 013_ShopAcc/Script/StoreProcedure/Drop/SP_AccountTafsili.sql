IF OBJECT_ID('dbo.SP_AccountTafsili') IS NOT NULL DROP PROCEDURE [dbo].[SP_AccountTafsili]
