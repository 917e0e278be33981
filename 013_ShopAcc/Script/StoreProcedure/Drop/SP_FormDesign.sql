IF OBJECT_ID('dbo.SP_FormDesign') IS NOT NULL DROP PROCEDURE [dbo].[SP_FormDesign]
