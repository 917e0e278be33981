CREATE PROCEDURE [dbo].[SP_CommodityImage]
    @GetType int = 2, @CommodityID int = 0
AS
BEGIN
    SELECT i.* FROM CommodityImage i WHERE i.CommodityID = @CommodityID ORDER BY i.ImageNo FOR JSON PATH
END
