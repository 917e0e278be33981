CREATE PROCEDURE [dbo].[SP_CommodityQntLimit]
    @GetType int = 3, @CommodityID int = 0
AS
BEGIN
    SELECT q.*, (SELECT a.* FROM Anbar a WHERE a.ID = q.AnbarId FOR JSON PATH) AS Anbar
    FROM CommodityQntLimit q WHERE q.CommodityId = @CommodityID ORDER BY q.Id FOR JSON PATH
END
