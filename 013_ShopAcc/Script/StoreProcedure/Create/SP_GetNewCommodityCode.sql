CREATE PROCEDURE [dbo].[SP_GetNewCommodityCode]
    @ParentID int = NULL, @Level int = 0, @ReturnCode nvarchar(50) = NULL OUTPUT
AS
BEGIN
    -- Level 0: the next two-digit group code; level 1: the next subgroup code, the group's code and two digits.
    DECLARE @Last int
    IF @Level = 0
    BEGIN
        SELECT @Last = MAX(CONVERT(int, g.Code)) FROM CommodityGroup g
        SET @ReturnCode = RIGHT(N'0' + CONVERT(nvarchar(10), ISNULL(@Last, 0) + 1), 2)
    END
    ELSE
    BEGIN
        SELECT @Last = MAX(CONVERT(int, RIGHT(s.Code, 2))) FROM CommoditySubGroup s WHERE s.CommodityGroupID = @ParentID
        SELECT @ReturnCode = g.Code + RIGHT(N'0' + CONVERT(nvarchar(10), ISNULL(@Last, 0) + 1), 2) FROM CommodityGroup g WHERE g.ID = @ParentID
    END
END
