CREATE PROCEDURE [dbo].[SP_Persons]
    @GetType int = 1, @SearchText1 nvarchar(255) = N'', @SearchText2 nvarchar(255) = N''
AS
BEGIN
    -- 1: all; 4: code contains the first text and name the second.
    SELECT p.* FROM Persons p
    WHERE @GetType = 1
       OR (@GetType = 4 AND ISNULL(p.Code, N'') LIKE N'%' + @SearchText1 + N'%' AND ISNULL(p.Name, N'') LIKE N'%' + @SearchText2 + N'%')
    ORDER BY p.ID FOR JSON PATH
END
