CREATE PROCEDURE [dbo].[SP_Tankhah]
    @GetType int = 1
AS
BEGIN
    SELECT h.*, t.Code, (SELECT x.* FROM AccountTafsili x WHERE x.ID = h.TafsiliID FOR JSON PATH) AS AccountTafsili
    FROM Tankhah h LEFT JOIN AccountTafsili t ON t.ID = h.TafsiliID ORDER BY h.ID FOR JSON PATH
END
