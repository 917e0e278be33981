CREATE PROCEDURE [dbo].[SP_GetNewTafsiliCode]
    @ParentID int = 0, @Level int = 1, @ReturnCode nvarchar(50) = NULL OUTPUT
AS
BEGIN
    -- The next tafsili code under a level-1 group (TafsiliLevel1Const): the group number and four digits.
    DECLARE @Last int
    SELECT @Last = MAX(CONVERT(int, t.Code)) FROM AccountTafsili t WHERE t.TafsiliLevel1ID = @ParentID
    SET @ReturnCode = CONVERT(nvarchar(50), ISNULL(@Last, @ParentID * 10000) + 1)
END
