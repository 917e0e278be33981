CREATE PROCEDURE [dbo].[SP_AccountGroup]
    @GetType int = 1
AS
BEGIN
    SELECT g.*, (SELECT k.* FROM AccountKol k WHERE k.GroupID = g.ID ORDER BY k.Code FOR JSON PATH) AS AccountKol
    FROM AccountGroup g ORDER BY g.Code FOR JSON PATH
END
