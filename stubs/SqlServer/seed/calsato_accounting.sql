-- Stand-in for the vendor's licence database (AlriLio.RegData's web connection, catalog calsato_accounting).
-- The stand-in server runs this script when the database is first opened. It holds no customer, so
-- SP_Customers finds none and every activation is refused.
CREATE TABLE [dbo].Customers(
 [ID] bigint IDENTITY(1,1) NOT NULL, [Name] nvarchar(255), [SoftwareCode] nvarchar(255), [StoreName] nvarchar(255),
 [NationalCode] nvarchar(50), [Phone] nvarchar(50), [Mobile] nvarchar(50), [StoreAddress] nvarchar(max), [ProductID] int,
 [PostalCode] nvarchar(50), [IsActive] bit, [Pass] nvarchar(255), [SystemCount] int, [RepresentationID] int,
 [RegInfo] nvarchar(max), [RegTime] int,
 CONSTRAINT [PK_Customers] PRIMARY KEY CLUSTERED ([ID] ASC)) ON [PRIMARY]
GO
CREATE TABLE [dbo].Regs(
 [ID] bigint IDENTITY(1,1) NOT NULL, [CustomerID] bigint, [ValumeInfo] nvarchar(max), [Serial] nvarchar(max),
 [InstallInfo] nvarchar(max), [IndexInformation] nvarchar(max), [IsServer] bit,
 CONSTRAINT [PK_Regs] PRIMARY KEY CLUSTERED ([ID] ASC)) ON [PRIMARY]
GO
CREATE PROCEDURE [dbo].[SP_Customers]
    @GetType int = 0, @ID bigint = 0, @SoftwareCode nvarchar(255) = NULL, @RegID bigint = 0
AS
BEGIN
    SET NOCOUNT ON;
    IF @GetType = 2
        SELECT c.*, (SELECT r.* FROM Regs r WHERE r.CustomerID = c.ID FOR JSON PATH) AS Reg
        FROM Customers c WHERE c.ID = @ID FOR JSON PATH
    ELSE IF @GetType = 3
        SELECT c.*, (SELECT r.* FROM Regs r WHERE r.CustomerID = c.ID FOR JSON PATH) AS Reg
        FROM Customers c WHERE c.SoftwareCode = @SoftwareCode FOR JSON PATH
    ELSE IF @GetType = 5
        SELECT c.*, (SELECT r.* FROM Regs r WHERE r.CustomerID = c.ID AND r.ID = @RegID FOR JSON PATH) AS Reg
        FROM Customers c WHERE c.SoftwareCode = @SoftwareCode
          AND EXISTS (SELECT 1 FROM Regs r WHERE r.CustomerID = c.ID AND r.ID = @RegID) FOR JSON PATH
END
GO
