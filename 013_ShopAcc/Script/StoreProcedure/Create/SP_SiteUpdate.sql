CREATE PROCEDURE [dbo].[SP_SiteUpdate]
    @GetType int = 1, @SalMali nvarchar(4) = N''
AS
BEGIN
    -- The online shop's data, one list per mode: 1 groups, 2 subgroups, 3 goods sold on the site, 4 their stock in
    -- the fiscal year, 5 persons, 6 sizes, 7 colours.
    IF @GetType = 1 SELECT g.* FROM CommodityGroup g ORDER BY g.Code FOR JSON PATH
    ELSE IF @GetType = 2 SELECT s.* FROM CommoditySubGroup s ORDER BY s.Code FOR JSON PATH
    ELSE IF @GetType = 3
        SELECT c.*,
            (SELECT b.* FROM Barcode b WHERE b.CommodityID = c.ID FOR JSON PATH) AS Barcode,
            (SELECT p.* FROM ComPrice p WHERE p.CommodityID = c.ID AND p.PType = 2 ORDER BY p.ID DESC FOR JSON PATH) AS SaleTable,
            (SELECT i.* FROM CommodityImage i WHERE i.CommodityID = c.ID FOR JSON PATH) AS CommodityImage
        FROM Commodity c WHERE c.IsSiteSale = 1 AND ISNULL(c.IsActive, 1) = 1 ORDER BY c.Code FOR JSON PATH
    ELSE IF @GetType = 4
        SELECT d.CommodityID, SUM(CASE WHEN d.IsAnbarIn = 1 THEN d.Quantity ELSE -d.Quantity END) AS Mojudi
        FROM KardexDetail d JOIN Kardex k ON k.ID = d.KardexID JOIN DocRefrence r ON r.ID = k.DocRefrenceID
        WHERE r.SalMali = @SalMali AND ISNULL(r.IsDeleted, 0) = 0 AND d.CommodityID IN (SELECT c.ID FROM Commodity c WHERE c.IsSiteSale = 1)
        GROUP BY d.CommodityID FOR JSON PATH
    ELSE IF @GetType = 5 SELECT p.* FROM Persons p ORDER BY p.ID FOR JSON PATH
    ELSE IF @GetType = 6 SELECT s.* FROM SizeList s ORDER BY s.ID FOR JSON PATH
    ELSE IF @GetType = 7 SELECT o.* FROM ColorList o ORDER BY o.ID FOR JSON PATH
END
