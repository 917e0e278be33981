CREATE PROCEDURE [dbo].[SP_DocRefrence]
    @GetType int = 2, @ID bigint = 0
AS
BEGIN
    -- 2: one document header with its invoices (lines with their commodity and subgroup, the party's account),
    -- receipts/payments and stock documents.
    SELECT r.*,
        (SELECT f.*, (SELECT d.*, (SELECT c.*, (SELECT g.* FROM CommoditySubGroup g WHERE g.ID = c.CommoditySubGroupID FOR JSON PATH) AS CommoditySubGroup
                FROM Commodity c WHERE c.ID = d.CommodityID FOR JSON PATH) AS Commodity
                FROM FactorDetail d WHERE d.FactorID = f.ID ORDER BY d.DetailID FOR JSON PATH) AS FactorDetail,
            (SELECT t.* FROM AccountTafsili t WHERE t.ID = f.TarafTafsiliID FOR JSON PATH) AS TarafTafsili
            FROM Factor f WHERE f.DocRefrenceID = r.ID FOR JSON PATH) AS Factor,
        (SELECT s.*, (SELECT d.* FROM ResidDetail d WHERE d.ResidID = s.ID ORDER BY d.DetailID FOR JSON PATH) AS ResidDetail
            FROM Resid s WHERE s.DocRefrenceID = r.ID FOR JSON PATH) AS Resid,
        (SELECT k.*, (SELECT d.* FROM KardexDetail d WHERE d.KardexID = k.ID ORDER BY d.DetailID FOR JSON PATH) AS KardexDetail
            FROM Kardex k WHERE k.DocRefrenceID = r.ID FOR JSON PATH) AS Kardex
    FROM DocRefrence r WHERE r.ID = @ID FOR JSON PATH
END
