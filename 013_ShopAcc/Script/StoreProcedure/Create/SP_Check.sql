CREATE PROCEDURE [dbo].[SP_Check]
    @GetType int = 1
AS
BEGIN
    -- Cheque lines of undeleted documents with their document's type, fiscal year, date and number and the names of their
    -- accounts: 1 received cheques (pay kinds 3, 4), 2 issued cheques (5, 6).
    -- A cheque's first line has no OldCheckID; each move of it adds a line whose OldCheckID is that first line's ID.
    SELECT d.*, CASE WHEN ISNULL(d.OldCheckID, 0) = 0 THEN d.ID ELSE d.OldCheckID END AS CheckID,
        r.ID AS DocRefrenceID, r.DocTypeID, r.SalMali, r.RecordDate, r.OrderYear, t.Name AS TafsiliName, p.Name AS TarafName
    FROM ResidDetail d JOIN Resid s ON s.ID = d.ResidID JOIN DocRefrence r ON r.ID = s.DocRefrenceID
        LEFT JOIN AccountTafsili t ON t.ID = d.TafsiliID LEFT JOIN AccountTafsili p ON p.ID = d.TarafTafsiliID
    WHERE ISNULL(r.IsDeleted, 0) = 0
      AND ((@GetType = 1 AND d.PayKind IN (3, 4)) OR (@GetType = 2 AND d.PayKind IN (5, 6)))
    ORDER BY d.ID FOR JSON PATH
END
