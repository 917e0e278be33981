IF OBJECT_ID('dbo.SP_Product') IS NOT NULL DROP PROCEDURE [dbo].[SP_Product]
