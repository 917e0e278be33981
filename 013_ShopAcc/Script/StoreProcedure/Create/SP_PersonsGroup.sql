CREATE PROCEDURE [dbo].[SP_PersonsGroup]
    @GetType int = 1, @ID int = 0
AS
BEGIN
    SELECT g.* FROM PersonsGroup g WHERE @GetType = 1 OR g.ID = @ID ORDER BY g.Code FOR JSON PATH
END
