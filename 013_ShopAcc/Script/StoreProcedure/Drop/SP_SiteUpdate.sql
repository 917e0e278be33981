IF OBJECT_ID('dbo.SP_SiteUpdate') IS NOT NULL DROP PROCEDURE [dbo].[SP_SiteUpdate]
