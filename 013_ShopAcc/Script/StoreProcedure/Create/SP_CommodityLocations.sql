CREATE PROCEDURE [dbo].[SP_CommodityLocations]
    @GetType int = 3, @CommodityID int = 0
AS
BEGIN
    SELECT c.*, (SELECT l.* FROM AnbarLocations l WHERE l.Id = c.LocationId FOR JSON PATH) AS AnbarLocations
    FROM CommodityLocations c WHERE c.CommodityId = @CommodityID ORDER BY c.Id FOR JSON PATH
END
