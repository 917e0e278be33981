CREATE PROCEDURE [dbo].[SP_DocRefrence]
    @GetType int = 2, @ID bigint = 0, @OrderYear int = 0, @DocTypeID int = 0, @SalMali nvarchar(4) = N'', @RecordDate nvarchar(10) = N''
AS
BEGIN
    -- 1: every header with its invoices, receipts/payments, stock and accounting documents; 2: one by ID;
    -- 3: the undeleted one of a type and fiscal year with yearly number @OrderYear; 4: the undeleted one of a
    -- type and fiscal year with the highest yearly number; 5: the next yearly number (@RecordDate empty) or
    -- the next daily number on @RecordDate, of a type and fiscal year; 6: every header alone.
    IF @GetType = 5
        SELECT ISNULL(MAX(CASE WHEN @RecordDate = N'' THEN r.OrderYear ELSE r.OrderDay END), 0) + 1
        FROM DocRefrence r WHERE r.DocTypeID = @DocTypeID AND r.SalMali = @SalMali AND (@RecordDate = N'' OR r.RecordDate = @RecordDate)
    ELSE IF @GetType = 6
        SELECT r.* FROM DocRefrence r ORDER BY r.ID FOR JSON PATH
    ELSE
        SELECT r.*,
            (SELECT f.*,
                (SELECT d.*,
                    (SELECT c.*,
                        (SELECT s.*, (SELECT l.* FROM SizeList l WHERE l.ID = s.SizeID FOR JSON PATH) AS SizeList
                            FROM CommoditySize s WHERE s.CommodityID = c.ID AND s.SizeID = d.SizeID FOR JSON PATH) AS CommoditySize,
                        (SELECT o.*, (SELECT l.* FROM ColorList l WHERE l.ID = o.ColorID FOR JSON PATH) AS ColorList
                            FROM CommodityColor o WHERE o.CommodityID = c.ID AND o.ColorID = d.ColorID FOR JSON PATH) AS CommodityColor
                     FROM Commodity c WHERE c.ID = d.CommodityID FOR JSON PATH) AS Commodity
                 FROM FactorDetail d WHERE d.FactorID = f.ID ORDER BY d.DetailID FOR JSON PATH) AS FactorDetail
             FROM Factor f WHERE f.DocRefrenceID = r.ID FOR JSON PATH) AS Factor,
            (SELECT s.*, (SELECT d.* FROM ResidDetail d WHERE d.ResidID = s.ID ORDER BY d.DetailID FOR JSON PATH) AS ResidDetail
             FROM Resid s WHERE s.DocRefrenceID = r.ID FOR JSON PATH) AS Resid,
            (SELECT k.*, (SELECT d.* FROM KardexDetail d WHERE d.KardexID = k.ID ORDER BY d.DetailID FOR JSON PATH) AS KardexDetail
             FROM Kardex k WHERE k.DocRefrenceID = r.ID FOR JSON PATH) AS Kardex,
            (SELECT m.*, (SELECT d.* FROM DocumentDetail d WHERE d.DocID = m.ID ORDER BY d.DetailID FOR JSON PATH) AS DocumentDetail
             FROM Document m WHERE m.DocRefrenceID = r.ID FOR JSON PATH) AS Document
        FROM DocRefrence r
        WHERE @GetType = 1 OR (@GetType = 2 AND r.ID = @ID)
           OR (@GetType = 3 AND r.OrderYear = @OrderYear AND r.DocTypeID = @DocTypeID AND r.SalMali = @SalMali AND ISNULL(r.IsDeleted, 0) = 0)
           OR (@GetType = 4 AND r.ID = (SELECT TOP 1 x.ID FROM DocRefrence x
                WHERE x.DocTypeID = @DocTypeID AND x.SalMali = @SalMali AND ISNULL(x.IsDeleted, 0) = 0 ORDER BY x.OrderYear DESC))
        ORDER BY r.ID FOR JSON PATH
END
