CREATE PROCEDURE [dbo].[SP_ColorList]
    @GetType int = 1
AS
BEGIN
    SELECT t.* FROM ColorList t ORDER BY t.ID FOR JSON PATH
END
