CREATE PROCEDURE [dbo].[SP_CommodityGroup]
    @GetType int = 1, @ID int = 0
AS
BEGIN
    SELECT g.* FROM CommodityGroup g WHERE @GetType = 1 OR g.ID = @ID ORDER BY g.Code FOR JSON PATH
END
