CREATE PROCEDURE [dbo].[SP_Pos]
    @GetType int = 1, @SearchText1 nvarchar(255) = N'', @SearchText2 nvarchar(255) = N''
AS
BEGIN
    -- 1: all; 3: name contains the first text and IP address the second.
    SELECT p.*, (SELECT b.* FROM Bank b WHERE b.TafsiliID = p.BankTafsiliID FOR JSON PATH) AS Bank
    FROM Pos p
    WHERE @GetType = 1 OR (p.Name LIKE N'%' + @SearchText1 + N'%' AND ISNULL(p.IPAddress, N'') LIKE N'%' + @SearchText2 + N'%')
    ORDER BY p.ID FOR JSON PATH
END
