CREATE PROCEDURE [dbo].[SP_TaxCommCode]
    @GetType int = 1
AS
BEGIN
    SELECT t.* FROM TaxCommCode t ORDER BY t.ID FOR JSON PATH
END
