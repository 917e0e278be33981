CREATE PROCEDURE [dbo].[SP_Factor]
    @GetType int = 1, @SalMali nvarchar(4) = N'', @DocTypeID int = 0, @FromDate nvarchar(10) = N'', @ToDate nvarchar(10) = N''
AS
BEGIN
    -- Invoices of one document type between two dates (stored date text): 1 in force, 2 deleted.
    SELECT f.*,
        (SELECT r.* FROM DocRefrence r WHERE r.ID = f.DocRefrenceID FOR JSON PATH) AS DocRefrence,
        (SELECT d.*, (SELECT c.* FROM Commodity c WHERE c.ID = d.CommodityID FOR JSON PATH) AS Commodity
            FROM FactorDetail d WHERE d.FactorID = f.ID ORDER BY d.DetailID FOR JSON PATH) AS FactorDetail,
        (SELECT t.* FROM AccountTafsili t WHERE t.ID = f.AnbarTafsiliID FOR JSON PATH) AS AnbarTafsili,
        (SELECT p.* FROM Persons p WHERE p.TafsiliID = f.TarafTafsiliID FOR JSON PATH) AS TarafTafsili,
        (SELECT t.* FROM AccountTafsili t WHERE t.ID = f.VisitorTafsiliID FOR JSON PATH) AS VisitorTafsili,
        (SELECT t.* FROM AccountTafsili t WHERE t.ID = f.DeliveryTafsiliID FOR JSON PATH) AS DeliveryTafsili
    FROM Factor f JOIN DocRefrence h ON h.ID = f.DocRefrenceID
    WHERE h.SalMali = @SalMali AND f.DocTypeID = @DocTypeID AND h.RecordDate >= @FromDate AND h.RecordDate <= @ToDate
      AND ISNULL(h.IsDeleted, 0) = CASE WHEN @GetType = 2 THEN 1 ELSE 0 END
    ORDER BY f.ID FOR JSON PATH
END
