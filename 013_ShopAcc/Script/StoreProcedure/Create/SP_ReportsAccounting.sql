CREATE PROCEDURE [dbo].[SP_ReportsAccounting]
    @GetType int = 1, @FromDate datetime = NULL, @ToDate datetime = NULL, @MoeinID int = 0, @TafsiliID int = 0,
    @SalMali nvarchar(4) = N'', @PersonsGroupID int = 0
AS
BEGIN
    -- 1, 2, 3: ledger lines of a moein, a tafsili, or both, between two dates, with the balance before the first
    -- date and the running balance. 4: debit and credit totals per tafsili account; 5: the same for one persons group.
    IF @GetType IN (1, 2, 3)
        SELECT dd.*, h.RecordDate AS ReDate, dd.DebitPrice - dd.CreditPrice AS Price,
            (SELECT SUM(x.DebitPrice) FROM DocumentDetail x JOIN Document xd ON xd.ID = x.DocID JOIN DocRefrence xr ON xr.ID = xd.DocRefrenceID
              WHERE xr.SalMali = @SalMali AND ISNULL(xr.IsDeleted, 0) = 0 AND xr.RecordDateTime < @FromDate
                AND (@MoeinID = 0 OR x.MoeinID = @MoeinID) AND (@TafsiliID = 0 OR x.TafsiliID = @TafsiliID)) AS BeforeDebit,
            (SELECT SUM(x.CreditPrice) FROM DocumentDetail x JOIN Document xd ON xd.ID = x.DocID JOIN DocRefrence xr ON xr.ID = xd.DocRefrenceID
              WHERE xr.SalMali = @SalMali AND ISNULL(xr.IsDeleted, 0) = 0 AND xr.RecordDateTime < @FromDate
                AND (@MoeinID = 0 OR x.MoeinID = @MoeinID) AND (@TafsiliID = 0 OR x.TafsiliID = @TafsiliID)) AS BeforeCredit,
            (SELECT SUM(x.DebitPrice - x.CreditPrice) FROM DocumentDetail x JOIN Document xd ON xd.ID = x.DocID JOIN DocRefrence xr ON xr.ID = xd.DocRefrenceID
              WHERE xr.SalMali = @SalMali AND ISNULL(xr.IsDeleted, 0) = 0 AND xr.RecordDateTime <= @ToDate AND x.ID <= dd.ID
                AND (@MoeinID = 0 OR x.MoeinID = @MoeinID) AND (@TafsiliID = 0 OR x.TafsiliID = @TafsiliID)) AS RowMande,
            (SELECT d.*, (SELECT r.* FROM DocRefrence r WHERE r.ID = d.DocRefrenceID FOR JSON PATH) AS DocRefrence
               FROM Document d WHERE d.ID = dd.DocID FOR JSON PATH) AS Document,
            (SELECT m.* FROM AccountMoein m WHERE m.ID = dd.MoeinID FOR JSON PATH) AS AccountMoein,
            (SELECT t.* FROM AccountTafsili t WHERE t.ID = dd.TafsiliID FOR JSON PATH) AS AccountTafsili
        FROM DocumentDetail dd JOIN Document d ON d.ID = dd.DocID JOIN DocRefrence h ON h.ID = d.DocRefrenceID
        WHERE h.SalMali = @SalMali AND ISNULL(h.IsDeleted, 0) = 0 AND h.RecordDateTime >= @FromDate AND h.RecordDateTime <= @ToDate
          AND (@MoeinID = 0 OR dd.MoeinID = @MoeinID) AND (@TafsiliID = 0 OR dd.TafsiliID = @TafsiliID)
        ORDER BY dd.ID FOR JSON PATH
    ELSE
        SELECT t.Name, SUM(dd.DebitPrice) AS DebitPrice, SUM(dd.CreditPrice) AS CreditPrice
        FROM DocumentDetail dd JOIN Document d ON d.ID = dd.DocID JOIN DocRefrence h ON h.ID = d.DocRefrenceID
            JOIN AccountTafsili t ON t.ID = dd.TafsiliID
        WHERE h.SalMali = @SalMali AND ISNULL(h.IsDeleted, 0) = 0
          AND (@GetType = 4 OR t.ID IN (SELECT p.TafsiliID FROM Persons p WHERE p.GroupID = @PersonsGroupID))
        GROUP BY t.ID, t.Name ORDER BY t.Name FOR JSON PATH
END
