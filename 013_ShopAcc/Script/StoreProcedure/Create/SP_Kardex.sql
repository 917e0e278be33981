CREATE PROCEDURE [dbo].[SP_Kardex]
    @GetType int = 1, @SalMali nvarchar(4) = N'', @DocTypeID int = 0, @FromDate nvarchar(10) = N'', @ToDate nvarchar(10) = N'',
    @CommodityID int = 0, @AnbarTafsiliID int = 0
AS
BEGIN
    -- 1: stock documents of one type between two dates. 2 (all goods) / 201 (one): stock in and out of one
    -- warehouse in the fiscal year (the year's opening stock, FirstMojudi, in the first warehouse) and the last purchase price, per commodity.
    IF @GetType = 1
        SELECT k.*,
            (SELECT d.*,
                (SELECT c.* FROM Commodity c WHERE c.ID = d.CommodityID FOR JSON PATH) AS Commodity,
                (SELECT a.* FROM Anbar a WHERE a.TafsiliID = d.AnbarTafsiliID AND d.IsAnbarIn = 0 FOR JSON PATH) AS FromAnbar,
                (SELECT a.* FROM Anbar a WHERE a.TafsiliID = d.AnbarTafsiliID AND d.IsAnbarIn = 1 FOR JSON PATH) AS ToAnbar,
                (SELECT p.* FROM Persons p WHERE p.TafsiliID = d.TarafTafsiliID FOR JSON PATH) AS Persons
             FROM KardexDetail d WHERE d.KardexID = k.ID ORDER BY d.DetailID FOR JSON PATH) AS KardexDetail,
            (SELECT r.* FROM DocRefrence r WHERE r.ID = k.DocRefrenceID FOR JSON PATH) AS DocRefrence,
            (SELECT g.* FROM AnbarGardani g WHERE g.KardexID = k.ID ORDER BY g.DetailID FOR JSON PATH) AS AnbarGardani
        FROM Kardex k JOIN DocRefrence h ON h.ID = k.DocRefrenceID
        WHERE h.SalMali = @SalMali AND k.DocTypeID = @DocTypeID AND h.RecordDate >= @FromDate AND h.RecordDate <= @ToDate
          AND ISNULL(h.IsDeleted, 0) = 0
        ORDER BY k.ID FOR JSON PATH
    ELSE
        SELECT c.ID AS CommodityID, c.Name AS CommodityName, c.FastCode,
            ISNULL((SELECT SUM(d.Quantity) FROM KardexDetail d JOIN Kardex k ON k.ID = d.KardexID JOIN DocRefrence r ON r.ID = k.DocRefrenceID
              WHERE d.CommodityID = c.ID AND d.AnbarTafsiliID = @AnbarTafsiliID AND d.IsAnbarIn = 1
                AND r.SalMali = @SalMali AND ISNULL(r.IsDeleted, 0) = 0), 0)
              + ISNULL((SELECT SUM(f.Quantity) FROM FirstMojudi f WHERE f.CommodityID = c.ID AND f.SalMali = @SalMali
                AND @AnbarTafsiliID = (SELECT MIN(a.TafsiliID) FROM Anbar a)), 0) AS anbarIn,
            (SELECT SUM(d.Quantity) FROM KardexDetail d JOIN Kardex k ON k.ID = d.KardexID JOIN DocRefrence r ON r.ID = k.DocRefrenceID
              WHERE d.CommodityID = c.ID AND d.AnbarTafsiliID = @AnbarTafsiliID AND d.IsAnbarIn = 0
                AND r.SalMali = @SalMali AND ISNULL(r.IsDeleted, 0) = 0) AS anbarOut,
            (SELECT TOP 1 p.Price FROM ComPrice p WHERE p.CommodityID = c.ID AND p.PType = 1 ORDER BY p.ID DESC) AS SystemKharidPrice
        FROM Commodity c WHERE @GetType = 2 OR c.ID = @CommodityID ORDER BY c.Code FOR JSON PATH
END
