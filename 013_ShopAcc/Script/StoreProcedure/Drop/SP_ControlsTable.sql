IF OBJECT_ID('dbo.SP_ControlsTable') IS NOT NULL DROP PROCEDURE [dbo].[SP_ControlsTable]
