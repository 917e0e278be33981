CREATE PROCEDURE [dbo].[SP_CommodityColor]
    @GetType int = 3, @CommodityID int = 0
AS
BEGIN
    -- 3: the commodity's colour rows with their colour; 4: the colours themselves.
    IF @GetType = 4
        SELECT o.* FROM ColorList o WHERE o.ID IN (SELECT c.ColorID FROM CommodityColor c WHERE c.CommodityID = @CommodityID) ORDER BY o.ID FOR JSON PATH
    ELSE
        SELECT c.*, (SELECT o.* FROM ColorList o WHERE o.ID = c.ColorID FOR JSON PATH) AS ColorList
        FROM CommodityColor c WHERE c.CommodityID = @CommodityID ORDER BY c.ID FOR JSON PATH
END
