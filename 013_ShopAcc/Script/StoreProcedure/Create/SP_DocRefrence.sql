CREATE PROCEDURE [dbo].[SP_DocRefrence]
    @GetType int = 2, @ID bigint = 0
AS
BEGIN
    -- 2: one document header with its invoices, receipts/payments and stock documents.
    SELECT r.*,
        (SELECT f.*, (SELECT d.* FROM FactorDetail d WHERE d.FactorID = f.ID ORDER BY d.DetailID FOR JSON PATH) AS FactorDetail
            FROM Factor f WHERE f.DocRefrenceID = r.ID FOR JSON PATH) AS Factor,
        (SELECT s.*, (SELECT d.* FROM ResidDetail d WHERE d.ResidID = s.ID ORDER BY d.DetailID FOR JSON PATH) AS ResidDetail
            FROM Resid s WHERE s.DocRefrenceID = r.ID FOR JSON PATH) AS Resid,
        (SELECT k.*, (SELECT d.* FROM KardexDetail d WHERE d.KardexID = k.ID ORDER BY d.DetailID FOR JSON PATH) AS KardexDetail
            FROM Kardex k WHERE k.DocRefrenceID = r.ID FOR JSON PATH) AS Kardex
    FROM DocRefrence r WHERE r.ID = @ID FOR JSON PATH
END
