CREATE PROCEDURE [dbo].[SP_UserTable]
    @GetType int = 1
AS
BEGIN
    SELECT t.* FROM UserTable t ORDER BY t.ID FOR JSON PATH
END
