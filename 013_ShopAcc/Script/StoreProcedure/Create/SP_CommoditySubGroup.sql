CREATE PROCEDURE [dbo].[SP_CommoditySubGroup]
    @GetType int = 1, @ID int = 0, @CommodityGroupID int = 0
AS
BEGIN
    -- 1 (or no @GetType): all; 2: one by ID; 3: of one group.
    SELECT s.*, (SELECT g.* FROM CommodityGroup g WHERE g.ID = s.CommodityGroupID FOR JSON PATH) AS CommodityGroup
    FROM CommoditySubGroup s
    WHERE @GetType = 1 OR (@GetType = 2 AND s.ID = @ID) OR (@GetType = 3 AND s.CommodityGroupID = @CommodityGroupID)
    ORDER BY s.Code FOR JSON PATH
END
