CREATE PROCEDURE [dbo].[SP_SalMali]
    @GetType int = 1
AS
BEGIN
    SELECT t.* FROM SalMali t ORDER BY t.ID FOR JSON PATH
END
