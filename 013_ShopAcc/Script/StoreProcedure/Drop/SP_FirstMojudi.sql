IF OBJECT_ID('dbo.SP_FirstMojudi') IS NOT NULL DROP PROCEDURE [dbo].[SP_FirstMojudi]
