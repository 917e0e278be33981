CREATE PROCEDURE [dbo].[SP_Scales]
    @GetType int = 1, @CompanyId int = 0
AS
BEGIN
    SELECT s.* FROM Scales s WHERE @GetType = 1 OR s.CompanyId = @CompanyId ORDER BY s.Id FOR JSON PATH
END
