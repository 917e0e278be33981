CREATE PROCEDURE [dbo].[SP_GetNewPersonsCode]
    @ParentID int = NULL, @Level int = 0, @ReturnCode nvarchar(50) = NULL OUTPUT
AS
BEGIN
    -- The next two-digit persons group code.
    DECLARE @Last int
    SELECT @Last = MAX(CONVERT(int, g.Code)) FROM PersonsGroup g
    SET @ReturnCode = RIGHT(N'0' + CONVERT(nvarchar(10), ISNULL(@Last, 0) + 1), 2)
END
