IF OBJECT_ID('dbo.SP_Tankhah') IS NOT NULL DROP PROCEDURE [dbo].[SP_Tankhah]
