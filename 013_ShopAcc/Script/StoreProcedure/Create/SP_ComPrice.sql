CREATE PROCEDURE [dbo].[SP_ComPrice]
    @GetType int = 1, @CommodityID int = 0
AS
BEGIN
    SELECT p.* FROM ComPrice p WHERE p.CommodityID = @CommodityID ORDER BY p.ID FOR JSON PATH
END
