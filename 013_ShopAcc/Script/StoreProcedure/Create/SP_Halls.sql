CREATE PROCEDURE [dbo].[SP_Halls]
    @GetType int = 1
AS
BEGIN
    SELECT h.*, (SELECT t.* FROM HallTables t WHERE t.HallID = h.ID ORDER BY t.ID FOR JSON PATH) AS HallTables
    FROM Halls h ORDER BY h.ID FOR JSON PATH
END
