CREATE PROCEDURE [dbo].[SP_Reservasion]
    @GetType int = 1, @MealID int = 0, @ReserveDate nvarchar(10) = N'', @DocRefrenceID bigint = 0
AS
BEGIN
    -- 1: all; 2: of one date and meal; 3: of one document.
    SELECT r.*,
        (SELECT t.*, (SELECT h.* FROM Halls h WHERE h.ID = t.HallID FOR JSON PATH) AS Halls
            FROM HallTables t WHERE t.ID = r.HallTableID FOR JSON PATH) AS HallTables,
        (SELECT p.* FROM Persons p WHERE p.TafsiliID = r.PersonsID FOR JSON PATH) AS Persons,
        (SELECT d.* FROM DocRefrence d WHERE d.ID = r.DocRefrenceID FOR JSON PATH) AS DocRefrence
    FROM Reservasion r
    WHERE @GetType = 1 OR (@GetType = 2 AND r.MealID = @MealID AND r.ReserveDate = @ReserveDate)
       OR (@GetType = 3 AND r.DocRefrenceID = @DocRefrenceID)
    ORDER BY r.ID FOR JSON PATH
END
