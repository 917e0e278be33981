CREATE PROCEDURE [dbo].[SP_Barcode]
    @GetType int = 2, @CommodityID int = 0, @Name nvarchar(255) = N''
AS
BEGIN
    -- 2: barcodes of a commodity; 3: that commodity's barcode with this text.
    SELECT b.*,
        (SELECT c.* FROM Commodity c WHERE c.ID = b.CommodityID FOR JSON PATH) AS Commodity,
        (SELECT s.* FROM SizeList s WHERE s.ID = b.SizeID FOR JSON PATH) AS SizeList,
        (SELECT o.* FROM ColorList o WHERE o.ID = b.ColorID FOR JSON PATH) AS ColorList
    FROM Barcode b WHERE b.CommodityID = @CommodityID AND (@GetType = 2 OR b.Name = @Name) ORDER BY b.ID FOR JSON PATH
END
