CREATE PROCEDURE [dbo].[SP_Anbar]
    @ID bigint = 0, @GetType int = 1, @TafsiliID int = 0, @AnbarKind int = 0,
    @SearchText1 nvarchar(255) = N'', @SearchText2 nvarchar(255) = N''
AS
BEGIN
    -- 1: all; 4: code and name contain the two texts; 5: of one kind. Code is the warehouse's tafsili code.
    SELECT a.*, t.Code, (SELECT x.* FROM AccountTafsili x WHERE x.ID = a.TafsiliID FOR JSON PATH) AS AccountTafsili
    FROM Anbar a LEFT JOIN AccountTafsili t ON t.ID = a.TafsiliID
    WHERE @GetType = 1
       OR (@GetType = 4 AND t.Code LIKE N'%' + @SearchText1 + N'%' AND a.Name LIKE N'%' + @SearchText2 + N'%')
       OR (@GetType = 5 AND a.AnbarKind = @AnbarKind)
    ORDER BY a.ID FOR JSON PATH
END
