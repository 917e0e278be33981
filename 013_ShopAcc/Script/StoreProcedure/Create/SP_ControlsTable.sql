CREATE PROCEDURE [dbo].[SP_ControlsTable]
    @GetType int = 1
AS
BEGIN
    SELECT t.* FROM ControlsTable t ORDER BY t.ID FOR JSON PATH
END
