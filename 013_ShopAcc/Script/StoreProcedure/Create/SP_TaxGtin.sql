CREATE PROCEDURE [dbo].[SP_TaxGtin]
    @GetType int = 2, @Barcode nvarchar(50) = N''
AS
BEGIN
    -- Runs on the tax GTIN database (TaxMappingWithGtinModel's TaxConnectionString), table of the GTIN list.
    SELECT g.* FROM TBL_Tax_Search g WHERE g.GS1Code = @Barcode FOR JSON PATH
END
