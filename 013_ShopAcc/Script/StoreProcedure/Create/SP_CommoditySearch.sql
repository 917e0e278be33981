CREATE PROCEDURE [dbo].[SP_CommoditySearch]
    @GetType int = 0, @SearchText1 nvarchar(255) = N'', @SearchText2 nvarchar(255) = N'',
    @CommodityKindID int = 0, @TarafTafsiliID int = 0, @AnbarTafsiliID int = 0
AS
BEGIN
    -- 0: code and name contain the two texts; 1: the same within one kind; 3: by barcode (@SearchText1);
    -- 4: the same as 0 among goods a party left in a warehouse on consignment (amani).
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
    WHERE (@GetType = 3 AND c.ID IN (SELECT b.CommodityID FROM Barcode b WHERE b.Name = @SearchText1))
       OR (@GetType IN (0, 1, 4) AND c.Code LIKE N'%' + @SearchText1 + N'%' AND c.Name LIKE N'%' + @SearchText2 + N'%'
           AND (@GetType <> 1 OR c.CommodityKindID = @CommodityKindID)
           AND (@GetType <> 4 OR c.ID IN (SELECT k.CommodityID FROM KardexDetail k
                WHERE k.TarafTafsiliID = @TarafTafsiliID AND k.AnbarTafsiliID = @AnbarTafsiliID)))
    ORDER BY c.Code FOR JSON PATH
END
