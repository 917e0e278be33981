CREATE PROCEDURE [dbo].[SP_Product]
    @GetType int = 1
AS
BEGIN
    -- Production formulas: the product, its parts, and the commodity made.
    SELECT p.*,
        (SELECT d.*, c.Name AS CommodityName, (SELECT x.* FROM Commodity x WHERE x.ID = d.CommodityID FOR JSON PATH) AS Commodity
            FROM ProductDetail d LEFT JOIN Commodity c ON c.ID = d.CommodityID WHERE d.ProductID = p.ID ORDER BY d.DetailID FOR JSON PATH) AS ProductDetail,
        (SELECT c.* FROM Commodity c WHERE c.ID = p.CommodityID FOR JSON PATH) AS Commodity
    FROM Product p ORDER BY p.ID FOR JSON PATH
END
