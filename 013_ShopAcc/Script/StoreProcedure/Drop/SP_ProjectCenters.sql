IF OBJECT_ID('dbo.SP_ProjectCenters') IS NOT NULL DROP PROCEDURE [dbo].[SP_ProjectCenters]
