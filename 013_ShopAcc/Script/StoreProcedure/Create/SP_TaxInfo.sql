CREATE PROCEDURE [dbo].[SP_TaxInfo]
    @GetType int = 1
AS
BEGIN
    SELECT t.* FROM TaxInfo t ORDER BY t.ID FOR JSON PATH
END
