CREATE PROCEDURE [dbo].[SP_CommodityUnit]
    @GetType int = 1
AS
BEGIN
    SELECT t.* FROM CommodityUnit t ORDER BY t.ID FOR JSON PATH
END
