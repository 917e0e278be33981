CREATE PROCEDURE [dbo].[SP_CommoditySize]
    @GetType int = 3, @CommodityID int = 0
AS
BEGIN
    -- 3: the commodity's size rows with their size; 4: the sizes themselves.
    IF @GetType = 4
        SELECT s.* FROM SizeList s WHERE s.ID IN (SELECT c.SizeID FROM CommoditySize c WHERE c.CommodityID = @CommodityID) ORDER BY s.ID FOR JSON PATH
    ELSE
        SELECT c.*, (SELECT s.* FROM SizeList s WHERE s.ID = c.SizeID FOR JSON PATH) AS SizeList
        FROM CommoditySize c WHERE c.CommodityID = @CommodityID ORDER BY c.ID FOR JSON PATH
END
