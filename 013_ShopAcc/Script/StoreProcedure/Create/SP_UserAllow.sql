CREATE PROCEDURE [dbo].[SP_UserAllow]
    @GetType int = 2, @UserId int = 0, @FormsId int = 0
AS
BEGIN
    -- 2: a user's permissions; 3: those for one form (0: all forms).
    SELECT a.* FROM UserAllow a
    WHERE a.UserId = @UserId AND (@GetType = 2 OR @FormsId = 0 OR a.FormsId = @FormsId) ORDER BY a.Id FOR JSON PATH
END
