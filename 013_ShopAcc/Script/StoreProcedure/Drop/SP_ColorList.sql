IF OBJECT_ID('dbo.SP_ColorList') IS NOT NULL DROP PROCEDURE [dbo].[SP_ColorList]
