CREATE PROCEDURE [dbo].[SP_Kitchens]
    @GetType int = 1
AS
BEGIN
    SELECT t.* FROM Kitchens t ORDER BY t.ID FOR JSON PATH
END
