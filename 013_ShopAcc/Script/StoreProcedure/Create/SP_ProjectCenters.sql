CREATE PROCEDURE [dbo].[SP_ProjectCenters]
    @GetType int = 1
AS
BEGIN
    SELECT t.* FROM ProjectCenters t ORDER BY t.ID FOR JSON PATH
END
