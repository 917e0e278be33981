IF OBJECT_ID('dbo.SP_CasBatele') IS NOT NULL DROP PROCEDURE [dbo].[SP_CasBatele]
