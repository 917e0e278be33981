CREATE PROCEDURE [dbo].[SP_Persons]
    @GetType int = 1
AS
BEGIN
    SELECT p.* FROM Persons p ORDER BY p.ID FOR JSON PATH
END
