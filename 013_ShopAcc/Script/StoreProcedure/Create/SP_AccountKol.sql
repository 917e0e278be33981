CREATE PROCEDURE [dbo].[SP_AccountKol]
    @GetType int = 1, @GroupID int = 0
AS
BEGIN
    SELECT k.* FROM AccountKol k WHERE k.GroupID = @GroupID ORDER BY k.Code FOR JSON PATH
END
