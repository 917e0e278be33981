IF OBJECT_ID('dbo.SP_Kitchens') IS NOT NULL DROP PROCEDURE [dbo].[SP_Kitchens]
