CREATE PROCEDURE [dbo].[SP_Bank]
    @ID int = 0, @GetType int = 1, @SearchText1 nvarchar(255) = N'', @SearchText2 nvarchar(255) = N''
AS
BEGIN
    -- 1: all; 4: code and name contain the two texts. Code is the account's tafsili code.
    SELECT b.*, t.Code, (SELECT x.* FROM AccountTafsili x WHERE x.ID = b.TafsiliID FOR JSON PATH) AS AccountTafsili
    FROM Bank b LEFT JOIN AccountTafsili t ON t.ID = b.TafsiliID
    WHERE @GetType = 1 OR (t.Code LIKE N'%' + @SearchText1 + N'%' AND b.Name LIKE N'%' + @SearchText2 + N'%')
    ORDER BY b.ID FOR JSON PATH
END
