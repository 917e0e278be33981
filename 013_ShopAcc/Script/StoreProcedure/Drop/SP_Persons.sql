IF OBJECT_ID('dbo.SP_Persons') IS NOT NULL DROP PROCEDURE [dbo].[SP_Persons]
