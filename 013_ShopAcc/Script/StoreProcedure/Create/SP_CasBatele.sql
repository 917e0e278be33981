CREATE PROCEDURE [dbo].[SP_CasBatele]
    @GetType int = 1, @ReDate nvarchar(50) = N''
AS
BEGIN
    SELECT b.* FROM CasBatele b WHERE b.[date] = @ReDate ORDER BY b.ID FOR JSON PATH
END
