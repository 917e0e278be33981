CREATE PROCEDURE [dbo].[SP_AccountMoein]
    @GetType int = 1, @ID int = 0, @KolID int = 0, @GroupID int = 0
AS
BEGIN
    -- 1: under a kol; 2: under a group; 3: one by ID; 4: all, with the balance of their journal lines.
    SELECT m.*,
        (SELECT SUM(d.DebitPrice - d.CreditPrice) FROM DocumentDetail d WHERE d.MoeinID = m.ID) AS PriceSum
    FROM AccountMoein m
    WHERE (@GetType = 1 AND m.KolID = @KolID)
       OR (@GetType = 2 AND m.KolID IN (SELECT k.ID FROM AccountKol k WHERE k.GroupID = @GroupID))
       OR (@GetType = 3 AND m.ID = @ID)
       OR @GetType = 4
    ORDER BY m.Code FOR JSON PATH
END
