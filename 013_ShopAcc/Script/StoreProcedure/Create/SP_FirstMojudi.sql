CREATE PROCEDURE [dbo].[SP_FirstMojudi]
    @GetType int = 2, @CommodityID int = 0
AS
BEGIN
    SELECT f.*,
        (SELECT c.* FROM Commodity c WHERE c.ID = f.CommodityID FOR JSON PATH) AS Commodity,
        (SELECT s.* FROM SizeList s WHERE s.ID = f.SizeID FOR JSON PATH) AS SizeList,
        (SELECT o.* FROM ColorList o WHERE o.ID = f.ColorID FOR JSON PATH) AS ColorList
    FROM FirstMojudi f WHERE f.CommodityID = @CommodityID ORDER BY f.ID FOR JSON PATH
END
