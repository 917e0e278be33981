IF OBJECT_ID('dbo.SP_AnbarReport') IS NOT NULL DROP PROCEDURE [dbo].[SP_AnbarReport]
