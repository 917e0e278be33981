CREATE PROCEDURE [dbo].[SP_TolidCompany]
    @GetType int = 1
AS
BEGIN
    SELECT t.* FROM TolidCompany t ORDER BY t.Id FOR JSON PATH
END
