CREATE PROCEDURE [dbo].[SP_AnbarReport]
    @GetType int = 1, @SalMali nvarchar(4) = N'', @CommodityID int = 0, @AnbarTafsiliID int = 0,
    @CommodityGroupID int = 0, @CommoditySubGroupID int = 0
AS
BEGIN
    -- 1: per commodity, quantity received and issued in the fiscal year (in one warehouse, group or subgroup
    -- when given) and the last purchase and sale prices; 2: the stock movements of the fiscal year (of one commodity when
    -- given) in date order, with their stock document, header, warehouse and commodity; 3: the year's opening stock
    -- (FirstMojudi, of one commodity when given) in 2's shape, received on the year's first day into the first warehouse
    -- at the last purchase price. A zero id is no filter. Opening stock names no warehouse: it stands in the first one.
    IF @GetType = 1
        SELECT c.ID AS CommodityID, c.Name AS CommodityName, c.FastCode,
            ISNULL((SELECT SUM(d.Quantity) FROM KardexDetail d JOIN Kardex k ON k.ID = d.KardexID JOIN DocRefrence r ON r.ID = k.DocRefrenceID
              WHERE d.CommodityID = c.ID AND d.IsAnbarIn = 1 AND (@AnbarTafsiliID = 0 OR d.AnbarTafsiliID = @AnbarTafsiliID)
                AND r.SalMali = @SalMali AND ISNULL(r.IsDeleted, 0) = 0), 0)
              + ISNULL((SELECT SUM(f.Quantity) FROM FirstMojudi f WHERE f.CommodityID = c.ID AND f.SalMali = @SalMali
                AND (@AnbarTafsiliID = 0 OR @AnbarTafsiliID = (SELECT MIN(a.TafsiliID) FROM Anbar a))), 0) AS QuantityIn,
            ISNULL((SELECT SUM(d.Quantity) FROM KardexDetail d JOIN Kardex k ON k.ID = d.KardexID JOIN DocRefrence r ON r.ID = k.DocRefrenceID
              WHERE d.CommodityID = c.ID AND d.IsAnbarIn = 0 AND (@AnbarTafsiliID = 0 OR d.AnbarTafsiliID = @AnbarTafsiliID)
                AND r.SalMali = @SalMali AND ISNULL(r.IsDeleted, 0) = 0), 0) AS QuantityOut,
            (SELECT TOP 1 p.Price FROM ComPrice p WHERE p.CommodityID = c.ID AND p.PType = 1 ORDER BY p.ID DESC) AS KharidPrice,
            (SELECT TOP 1 p.Price FROM ComPrice p WHERE p.CommodityID = c.ID AND p.PType = 2 ORDER BY p.ID DESC) AS SalePrice
        FROM Commodity c LEFT JOIN CommoditySubGroup g ON g.ID = c.CommoditySubGroupID
        WHERE (@CommodityGroupID = 0 OR g.CommodityGroupID = @CommodityGroupID)
          AND (@CommoditySubGroupID = 0 OR c.CommoditySubGroupID = @CommoditySubGroupID)
        ORDER BY c.Code FOR JSON PATH
    ELSE IF @GetType = 3
        SELECT f.CommodityID, c.Name AS CommodityName, c.FastCode, f.Quantity, f.Quantity AS QuantityIn, 0 AS QuantityOut,
            ISNULL((SELECT TOP 1 p.Price FROM ComPrice p WHERE p.CommodityID = f.CommodityID AND p.PType = 1 ORDER BY p.ID DESC), 0) AS KharidPrice,
            (SELECT (SELECT @SalMali + N'/01/01' AS RecordDate, N'موجودی ابتدای دوره' AS Sharh FOR JSON PATH) AS DocRefrence FOR JSON PATH) AS Kardex,
            (SELECT a.* FROM Anbar a WHERE a.TafsiliID = (SELECT MIN(b.TafsiliID) FROM Anbar b) FOR JSON PATH) AS FromAnbar,
            (SELECT z.* FROM Commodity z WHERE z.ID = f.CommodityID FOR JSON PATH) AS Commodity
        FROM FirstMojudi f LEFT JOIN Commodity c ON c.ID = f.CommodityID
        WHERE f.SalMali = @SalMali AND (@CommodityID = 0 OR f.CommodityID = @CommodityID)
        ORDER BY f.CommodityID, f.ID FOR JSON PATH
    ELSE
        SELECT d.CommodityID, c.Name AS CommodityName, c.FastCode, d.Quantity,
            CASE WHEN d.IsAnbarIn = 1 THEN d.Quantity ELSE 0 END AS QuantityIn,
            CASE WHEN d.IsAnbarIn = 1 THEN 0 ELSE d.Quantity END AS QuantityOut,
            CASE WHEN d.IsAnbarIn = 1 THEN d.Price ELSE 0 END AS KharidPrice,
            CASE WHEN d.IsAnbarIn = 1 THEN 0 ELSE d.Price END AS SalePrice,
            (SELECT x.*, (SELECT y.* FROM DocRefrence y WHERE y.ID = x.DocRefrenceID FOR JSON PATH) AS DocRefrence
             FROM Kardex x WHERE x.ID = d.KardexID FOR JSON PATH) AS Kardex,
            (SELECT a.* FROM Anbar a WHERE a.TafsiliID = d.AnbarTafsiliID FOR JSON PATH) AS FromAnbar,
            (SELECT z.* FROM Commodity z WHERE z.ID = d.CommodityID FOR JSON PATH) AS Commodity
        FROM KardexDetail d JOIN Kardex k ON k.ID = d.KardexID JOIN DocRefrence r ON r.ID = k.DocRefrenceID
            LEFT JOIN Commodity c ON c.ID = d.CommodityID
        WHERE r.SalMali = @SalMali AND ISNULL(r.IsDeleted, 0) = 0 AND (@CommodityID = 0 OR d.CommodityID = @CommodityID)
        ORDER BY d.CommodityID, r.RecordDate, r.ID, d.DetailID FOR JSON PATH
END
