CREATE PROCEDURE [dbo].[SP_SizeList]
    @GetType int = 1
AS
BEGIN
    SELECT t.* FROM SizeList t ORDER BY t.ID FOR JSON PATH
END
