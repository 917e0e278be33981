CREATE PROCEDURE [dbo].[SP_AccountTafsili]
    @GetType int = 1, @ID int = 0
AS
BEGIN
    SELECT t.* FROM AccountTafsili t WHERE @GetType = 1 OR t.ID = @ID ORDER BY t.ID FOR JSON PATH
END
