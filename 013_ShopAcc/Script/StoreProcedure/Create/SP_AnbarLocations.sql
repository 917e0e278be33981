CREATE PROCEDURE [dbo].[SP_AnbarLocations]
    @ID int = 0, @GetType int = 1, @AnbarId int = 0
AS
BEGIN
    SELECT l.*, (SELECT a.* FROM Anbar a WHERE a.ID = l.AnbarId FOR JSON PATH) AS Anbar
    FROM AnbarLocations l WHERE @GetType = 1 OR l.AnbarId = @AnbarId ORDER BY l.Id FOR JSON PATH
END
