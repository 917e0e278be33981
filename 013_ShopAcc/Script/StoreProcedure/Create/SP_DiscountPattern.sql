CREATE PROCEDURE [dbo].[SP_DiscountPattern]
    @GetType int = 1
AS
BEGIN
    SELECT d.* FROM DiscountPattern d ORDER BY d.Id FOR JSON PATH
END
