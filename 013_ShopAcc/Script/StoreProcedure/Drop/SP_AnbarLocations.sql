IF OBJECT_ID('dbo.SP_AnbarLocations') IS NOT NULL DROP PROCEDURE [dbo].[SP_AnbarLocations]
