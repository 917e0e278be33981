CREATE PROCEDURE [dbo].[SP_Document]
    @GetType int = 1, @TafsiliID int = 0, @MoeinID int = 0, @SalMali nvarchar(4) = N''
AS
BEGIN
    -- Journal lines of one tafsili (1) or one moein (2) in a fiscal year, deleted documents left out.
    SELECT dd.* FROM DocumentDetail dd
        JOIN Document d ON d.ID = dd.DocID JOIN DocRefrence r ON r.ID = d.DocRefrenceID
    WHERE r.SalMali = @SalMali AND ISNULL(r.IsDeleted, 0) = 0
      AND ((@GetType = 1 AND dd.TafsiliID = @TafsiliID) OR (@GetType = 2 AND dd.MoeinID = @MoeinID))
    ORDER BY dd.ID FOR JSON PATH
END
