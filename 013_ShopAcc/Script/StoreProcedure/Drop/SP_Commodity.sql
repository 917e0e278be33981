IF OBJECT_ID('dbo.SP_Commodity') IS NOT NULL DROP PROCEDURE [dbo].[SP_Commodity]
