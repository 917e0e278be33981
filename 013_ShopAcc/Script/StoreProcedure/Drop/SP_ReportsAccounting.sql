IF OBJECT_ID('dbo.SP_ReportsAccounting') IS NOT NULL DROP PROCEDURE [dbo].[SP_ReportsAccounting]
