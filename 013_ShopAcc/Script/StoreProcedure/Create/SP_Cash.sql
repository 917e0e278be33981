CREATE PROCEDURE [dbo].[SP_Cash]
    @ID int = 0, @GetType int = 1, @SearchText1 nvarchar(255) = N'', @SearchText2 nvarchar(255) = N''
AS
BEGIN
    SELECT c.*, t.Code, (SELECT x.* FROM AccountTafsili x WHERE x.ID = c.TafsiliID FOR JSON PATH) AS AccountTafsili
    FROM Cash c LEFT JOIN AccountTafsili t ON t.ID = c.TafsiliID
    WHERE @GetType = 1 OR (t.Code LIKE N'%' + @SearchText1 + N'%' AND c.Name LIKE N'%' + @SearchText2 + N'%')
    ORDER BY c.ID FOR JSON PATH
END
