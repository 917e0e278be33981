CREATE PROCEDURE [dbo].[SP_Commodity]
    @GetType int = 1, @ID int = 0, @CommoditySubGroupID int = 0, @CommodityGroupID int = 0,
    @Name nvarchar(255) = N'', @FromCode nvarchar(50) = N'', @ToCode nvarchar(50) = N'', @FastCode nvarchar(50) = N''
AS
BEGIN
    -- 1: all; 2: of a subgroup; 3: one by ID; 4: exact name (no rows when none); 5: code range;
    -- 6: by fast code; 7: those with a production formula; 8: of a group (all when no group is given).
    SELECT c.*,
        (SELECT b.* FROM Barcode b WHERE b.CommodityID = c.ID ORDER BY b.ID FOR JSON PATH) AS Barcode,
        (SELECT s.*, (SELECT l.* FROM SizeList l WHERE l.ID = s.SizeID FOR JSON PATH) AS SizeList
            FROM CommoditySize s WHERE s.CommodityID = c.ID FOR JSON PATH) AS CommoditySize,
        (SELECT o.*, (SELECT l.* FROM ColorList l WHERE l.ID = o.ColorID FOR JSON PATH) AS ColorList
            FROM CommodityColor o WHERE o.CommodityID = c.ID FOR JSON PATH) AS CommodityColor,
        (SELECT cl.*, (SELECT al.* FROM AnbarLocations al WHERE al.Id = cl.LocationId FOR JSON PATH) AS AnbarLocations
            FROM CommodityLocations cl WHERE cl.CommodityId = c.ID FOR JSON PATH) AS CommodityLocations,
        (SELECT q.* FROM CommodityQntLimit q WHERE q.CommodityId = c.ID FOR JSON PATH) AS CommodityQntLimit,
        (SELECT f.* FROM FirstMojudi f WHERE f.CommodityID = c.ID FOR JSON PATH) AS FirstMojudi,
        (SELECT i.* FROM CommodityImage i WHERE i.CommodityID = c.ID ORDER BY i.ImageNo FOR JSON PATH) AS CommodityImage,
        (SELECT u.* FROM CommodityUnit u WHERE u.ID = c.CommodityUnitID FOR JSON PATH) AS CommodityUnit,
        (SELECT u.* FROM CommodityUnit u WHERE u.ID = c.CommoditySUnitID FOR JSON PATH) AS CommoditySUnit,
        (SELECT p.* FROM ComPrice p WHERE p.CommodityID = c.ID AND p.DocTypeID = 100 ORDER BY p.ID DESC FOR JSON PATH) AS ComDefPrice,
        (SELECT p.* FROM ComPrice p WHERE p.CommodityID = c.ID AND p.PType = 1 ORDER BY p.ID DESC FOR JSON PATH) AS KharidTable,
        (SELECT p.* FROM ComPrice p WHERE p.CommodityID = c.ID AND p.PType = 2 ORDER BY p.ID DESC FOR JSON PATH) AS SaleTable,
        (SELECT p.* FROM ComPrice p WHERE p.CommodityID = c.ID AND p.PType = 3 ORDER BY p.ID DESC FOR JSON PATH) AS MajorTable,
        (SELECT p.* FROM ComPrice p WHERE p.CommodityID = c.ID AND p.PType = 4 ORDER BY p.ID DESC FOR JSON PATH) AS HamkarTable,
        (SELECT g.* FROM CommoditySubGroup g WHERE g.ID = c.CommoditySubGroupID FOR JSON PATH) AS CommoditySubGroup
    FROM Commodity c
    WHERE @GetType = 1
       OR (@GetType = 2 AND c.CommoditySubGroupID = @CommoditySubGroupID)
       OR (@GetType = 3 AND c.ID = @ID)
       OR (@GetType = 4 AND c.Name = @Name)
       OR (@GetType = 5 AND c.Code >= @FromCode AND c.Code <= @ToCode)
       OR (@GetType = 6 AND c.FastCode = @FastCode)
       OR (@GetType = 7 AND c.ID IN (SELECT p.CommodityID FROM Product p))
       OR (@GetType = 8 AND (@CommodityGroupID = 0 OR c.CommoditySubGroupID IN
            (SELECT s.ID FROM CommoditySubGroup s WHERE s.CommodityGroupID = @CommodityGroupID)))
    ORDER BY c.Code FOR JSON PATH
END
