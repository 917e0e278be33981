IF OBJECT_ID('dbo.SP_PersonsGroup') IS NOT NULL DROP PROCEDURE [dbo].[SP_PersonsGroup]
