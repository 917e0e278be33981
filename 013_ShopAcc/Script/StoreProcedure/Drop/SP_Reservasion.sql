IF OBJECT_ID('dbo.SP_Reservasion') IS NOT NULL DROP PROCEDURE [dbo].[SP_Reservasion]
