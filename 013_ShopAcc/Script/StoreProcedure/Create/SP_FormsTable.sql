CREATE PROCEDURE [dbo].[SP_FormsTable]
    @GetType int = 1, @MenuId int = 0
AS
BEGIN
    SELECT f.* FROM FormsTable f WHERE @GetType = 1 OR f.MenuId = @MenuId ORDER BY f.Code FOR JSON PATH
END
