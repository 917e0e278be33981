CREATE PROCEDURE [dbo].[SP_Semat]
    @GetType int = 1, @ID int = 0
AS
BEGIN
    SELECT s.* FROM Semat s WHERE @GetType = 1 OR s.ID = @ID ORDER BY s.ID FOR JSON PATH
END
