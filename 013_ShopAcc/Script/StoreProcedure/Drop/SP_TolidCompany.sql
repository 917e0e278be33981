IF OBJECT_ID('dbo.SP_TolidCompany') IS NOT NULL DROP PROCEDURE [dbo].[SP_TolidCompany]
