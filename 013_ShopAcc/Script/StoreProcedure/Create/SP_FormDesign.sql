CREATE PROCEDURE [dbo].[SP_FormDesign]
    @GetType int = 1, @FormCode int = 0
AS
BEGIN
    SELECT d.*,
        (SELECT f.* FROM FormsTable f WHERE f.Code = d.FormCode FOR JSON PATH) AS FormsTable,
        (SELECT c.* FROM ControlsTable c WHERE c.Code = d.ControlCode FOR JSON PATH) AS ControlsTable
    FROM FormDesign d WHERE @GetType = 1 OR d.FormCode = @FormCode ORDER BY d.ID FOR JSON PATH
END
