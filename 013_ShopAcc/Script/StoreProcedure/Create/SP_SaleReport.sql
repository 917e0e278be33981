CREATE PROCEDURE [dbo].[SP_SaleReport]
    @GetType int = 1, @DocTypeID int = 0, @FromDate datetime = NULL, @ToDate datetime = NULL, @IsReturnFactor bit = 0,
    @UserID int = 0, @FromDateS nvarchar(10) = N'', @ToDateS nvarchar(10) = N'', @SalMali nvarchar(4) = N''
AS
BEGIN
    -- 1/11/12/13: cash sale totals per user (1: one user and type, 11: one user, 12: one type, 13: neither);
    -- 2: the same without users; 3: per invoice. 4/41: per commodity (41: all sale types); 5/51: per person; 6/61: per day.
    IF @GetType IN (1, 11, 12, 13, 2)
        SELECT SUM(x.PayablePrice) AS SumSale, SUM(x.CashSum) AS CashPayed, SUM(x.BankSum) AS BankPayed,
            (SELECT u.* FROM UserTable u WHERE @GetType <> 2 AND u.ID = x.UserID FOR JSON PATH) AS UserTable
        FROM (SELECT CASE WHEN @GetType = 2 THEN 0 ELSE h.UserID END AS UserID, f.PayablePrice,
                (SELECT SUM(s.CashSum) FROM Resid s WHERE s.DocRefrenceID = h.ID) AS CashSum,
                (SELECT SUM(s.BankSum) FROM Resid s WHERE s.DocRefrenceID = h.ID) AS BankSum
            FROM Factor f JOIN DocRefrence h ON h.ID = f.DocRefrenceID
            WHERE ISNULL(h.IsDeleted, 0) = 0 AND h.RecordDateTime >= @FromDate AND h.RecordDateTime <= @ToDate
              AND ISNULL(f.IsReturnFactor, 0) = @IsReturnFactor
              AND (@GetType IN (2, 12, 13) OR h.UserID = @UserID) AND (@GetType IN (11, 13) OR f.DocTypeID = @DocTypeID)) x
        GROUP BY x.UserID FOR JSON PATH
    ELSE IF @GetType = 3
        SELECT f.PayablePrice AS SumSale,
            (SELECT SUM(s.CashSum) FROM Resid s WHERE s.DocRefrenceID = h.ID) AS CashPayed,
            (SELECT SUM(s.BankSum) FROM Resid s WHERE s.DocRefrenceID = h.ID) AS BankPayed,
            (SELECT u.* FROM UserTable u WHERE u.ID = h.UserID FOR JSON PATH) AS UserTable,
            (SELECT x.* FROM Factor x WHERE x.ID = f.ID FOR JSON PATH) AS Factor
        FROM Factor f JOIN DocRefrence h ON h.ID = f.DocRefrenceID
        WHERE ISNULL(h.IsDeleted, 0) = 0 AND h.RecordDateTime >= @FromDate AND h.RecordDateTime <= @ToDate
          AND ISNULL(f.IsReturnFactor, 0) = @IsReturnFactor AND f.DocTypeID = @DocTypeID
        ORDER BY f.ID FOR JSON PATH
    ELSE
        SELECT CASE WHEN @GetType IN (4, 41) THEN MAX(d.CommodityID) WHEN @GetType IN (5, 51) THEN MAX(f.TarafTafsiliID) ELSE 0 END AS ID,
            CASE WHEN @GetType IN (6, 61) THEN MAX(h.RecordDate) END AS RecordDate,
            CASE WHEN @GetType IN (4, 41) THEN MAX(c.FastCode) END AS FastCode,
            CASE WHEN @GetType IN (4, 41) THEN MAX(c.Name) WHEN @GetType IN (5, 51) THEN MAX(t.Name) END AS Name,
            SUM(CASE WHEN f.IsReturnFactor = 1 THEN 0 ELSE d.Quantity END) AS SumQuantity,
            SUM(CASE WHEN f.IsReturnFactor = 1 THEN d.Quantity ELSE 0 END) AS SumQuantityRe,
            SUM(CASE WHEN f.IsReturnFactor = 1 THEN -d.Quantity ELSE d.Quantity END) AS SumQuantityKhales,
            SUM(CASE WHEN f.IsReturnFactor = 1 THEN 0 ELSE d.RowPayablePrice END) AS SumPrice,
            SUM(CASE WHEN f.IsReturnFactor = 1 THEN d.RowPayablePrice ELSE 0 END) AS SumPriceRe,
            SUM(CASE WHEN f.IsReturnFactor = 1 THEN -d.RowPayablePrice ELSE d.RowPayablePrice END) AS SumPriceKhales
        FROM FactorDetail d JOIN Factor f ON f.ID = d.FactorID JOIN DocRefrence h ON h.ID = f.DocRefrenceID
            LEFT JOIN Commodity c ON c.ID = d.CommodityID LEFT JOIN AccountTafsili t ON t.ID = f.TarafTafsiliID
        WHERE h.SalMali = @SalMali AND ISNULL(h.IsDeleted, 0) = 0 AND h.RecordDate >= @FromDateS AND h.RecordDate <= @ToDateS
          AND ((@GetType IN (41, 51, 61) AND (f.DocTypeID = 3 OR f.DocTypeID >= 200)) OR f.DocTypeID = @DocTypeID)
        GROUP BY CASE WHEN @GetType IN (4, 41) THEN d.CommodityID WHEN @GetType IN (5, 51) THEN f.TarafTafsiliID ELSE 0 END,
            CASE WHEN @GetType IN (6, 61) THEN h.RecordDate END
        ORDER BY 1 FOR JSON PATH
END
