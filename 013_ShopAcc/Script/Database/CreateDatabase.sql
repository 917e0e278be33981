-- Base tables of the accounting database that UpdateDataBase.UpdateDB does not create, and the data a
-- new database starts with. UpdateDataBase.CreateDatabase runs this on a database it has just created,
-- before UpdateDB adds its own tables and columns (those columns are left out here on purpose).
CREATE TABLE [dbo].[AccountGroup]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Code] nvarchar(50), [Name] nvarchar(255))
GO
CREATE TABLE [dbo].[AccountKol]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [GroupID] int, [Code] nvarchar(50), [Name] nvarchar(255))
GO
CREATE TABLE [dbo].[AccountMoein]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [KolID] int, [Code] nvarchar(50), [Name] nvarchar(255), [Mahiat] int)
GO
CREATE TABLE [dbo].[AccountTafsili]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [TafsiliLevel1ID] int, [Name] nvarchar(max), [Code] nvarchar(max), [FirstDebit] money, [FirstCredit] money)
GO
CREATE TABLE [dbo].[Anbar]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [TafsiliID] int, [Name] nvarchar(max), [Sharh] nvarchar(max), [IsActive] bit)
GO
CREATE TABLE [dbo].[AnbarLocations]([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [AnbarId] int, [Name] nvarchar(max), [Sharh] nvarchar(max))
GO
CREATE TABLE [dbo].[Bank]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [TafsiliID] int, [BankName] nvarchar(max), [Name] nvarchar(max), [Phone1] nvarchar(max), [Phone2] nvarchar(max),
 [Address1] nvarchar(max), [Shobe] nvarchar(max), [HesabNo] nvarchar(max), [KartNo] nvarchar(max), [ShabaNo] nvarchar(max), [Sharh] nvarchar(max), [IsActive] bit, [IsPos] bit,
 [OrgTashilatPrice] money, [TashilatPrice] money, [GhestCount] int, [OrgGhestPrice] money, [GhestPrice] money, [Karmozd] money, [Sood] money, [TotalSood] money,
 [BeginDate] nvarchar(max), [IsLongTashilat] bit)
GO
CREATE TABLE [dbo].[Barcode]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CommodityID] int, [Name] nvarchar(max), [DefaultQnt] float, [SizeID] int, [ColorID] int)
GO
CREATE TABLE [dbo].[Cash]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [TafsiliID] int, [Name] nvarchar(max), [Sharh] nvarchar(max), [IsActive] bit)
GO
CREATE TABLE [dbo].[City]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Code] bigint, [Name] nvarchar(255), [OstanCode] int, [OstanName] nvarchar(255))
GO
CREATE TABLE [dbo].[ColorList]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] nvarchar(max))
GO
CREATE TABLE [dbo].[ComPrice]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [DocTypeID] int, [CommodityID] int, [DocTypeName] nvarchar(50), [PType] int, [ChangeDate] nvarchar(10),
 [Price] money, [SizeID] int, [ColorID] int)
GO
CREATE TABLE [dbo].[Commodity]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CommoditySubGroupID] int, [Name] nvarchar(255), [Code] nvarchar(10), [Sharh] nvarchar(max),
 [Serial] nvarchar(50), [IsTax] bit, [IsActive] bit, [CommodityUnitID] int, [CommoditySUnitID] int, [SubUnitZarib] float, [CommodityKindID] int, [DiscountPercent] float,
 [IsSiteSale] bit, [IsAppSale] bit, [TolidCompanyId] int, [FastCode] nvarchar(50))
GO
CREATE TABLE [dbo].[CommodityColor]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [CommodityID] int, [ColorID] int)
GO
CREATE TABLE [dbo].[CommodityGroup]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Code] nvarchar(max), [Name] nvarchar(max))
GO
CREATE TABLE [dbo].[CommodityImage]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CommodityID] int, [ImageNo] int, [ImagePath] nvarchar(max), [ImageQuality] int, [ImageName] nvarchar(max))
GO
CREATE TABLE [dbo].[CommodityLocations]([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CommodityId] int, [LocationId] int)
GO
CREATE TABLE [dbo].[CommodityQntLimit]([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CommodityId] int, [AnbarId] int, [MinQuantity] float, [MaxQuantity] float)
GO
CREATE TABLE [dbo].[CommoditySize]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [CommodityID] int, [SizeID] int)
GO
CREATE TABLE [dbo].[CommoditySubGroup]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CommodityGroupID] int, [Name] nvarchar(255), [Code] nvarchar(4))
GO
CREATE TABLE [dbo].[CommodityUnit]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] nvarchar(max))
GO
CREATE TABLE [dbo].[DiscountPattern]([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] nvarchar(max), [DiscountPercent] int, [Sharh] nvarchar(max))
GO
CREATE TABLE [dbo].[FirstMojudi]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CommodityID] int, [SizeID] int, [ColorID] int, [Quantity] float)
GO
CREATE TABLE [dbo].[Persons]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [TafsiliID] int NOT NULL, [Name] nvarchar(max), [Address1] nvarchar(max), [Phone1] nvarchar(50),
 [Mobile1] nvarchar(50), [Mobile2] nvarchar(50), [NationalCode] nvarchar(50), [EconomicCode] nvarchar(50), [PostalCode] nvarchar(50), [DiscountPatternId] int, [IsActive] bit, [Sharh] nvarchar(max))
GO
CREATE TABLE [dbo].[Pos]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] nvarchar(max), [BankTafsiliID] int, [PosCompany] int, [ConnectionKind] int, [IPAddress] nvarchar(50),
 [ComPort] nvarchar(50), [LanPortNo] int, [ComPortNo] int, [AccountType] int)
GO
CREATE TABLE [dbo].[ProjectCenters]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] nvarchar(max), [Sharh] nvarchar(max))
GO
CREATE TABLE [dbo].[SalMali]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [SalMali] nvarchar(4), [MaliatPercent] float, [AvarezPercent] float, [IsLocked] bit)
GO
CREATE TABLE [dbo].[SizeList]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] nvarchar(max))
GO
CREATE TABLE [dbo].[Tankhah]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [TafsiliID] int, [Name] nvarchar(max), [Sharh] nvarchar(max), [IsActive] bit)
GO
CREATE TABLE [dbo].[TolidCompany]([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] nvarchar(max), [Phone] nvarchar(max), [Address] nvarchar(max), [Sharh] nvarchar(max))
GO
CREATE TABLE [dbo].[UserAllow]([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [MenuId] int, [UserId] int, [FormsId] int, [ButtonsId] int)
GO
CREATE TABLE [dbo].[UserTable]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] nvarchar(max), [Mobile] nvarchar(max), [Pass] nvarchar(max), [IsAdmin] bit)
GO
CREATE TABLE [dbo].[DocRefrence]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [MarkazID] int, [DocTypeID] int, [FactorType] bit, [SalMali] nvarchar(4), [RecordDate] nvarchar(10),
 [RecordTime] nvarchar(50), [Sharh] nvarchar(max), [OrderYear] int, [OrderDay] int, [OrderSalMali] int, [IsDeleted] bit)
GO
CREATE TABLE [dbo].[Document]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [DocRefrenceID] bigint, [DocTypeID] int, [IsReturnDoc] bit, [Sharh] nvarchar(max))
GO
CREATE TABLE [dbo].[DocumentDetail]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [DocID] bigint, [DetailID] int, [MoeinID] int, [TafsiliID] int, [DebitPrice] money,
 [CreditPrice] money, [Sharh] nvarchar(max))
GO
CREATE TABLE [dbo].[Factor]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [DocRefrenceID] bigint, [DocTypeID] int, [FactorNo] nvarchar(50), [FactorDate] nvarchar(10),
 [IsReturnFactor] bit, [IsPishFactor] bit, [IsAghsati] bit, [IsSiteSale] bit, [IsAppSale] bit, [IsMajor] bit, [IsHamkar] bit, [AnbarTafsiliID] int, [TarafTafsiliID] int,
 [VisitorTafsiliID] int, [DeliveryTafsiliID] int, [CashTafsiliID] int, [PosID] int, [FactorDiscount] money, [TotalDiscount] money, [DiscountTax] money, [TotalTax] money,
 [TotalPrice] money, [PayablePrice] money, [Sharh] nvarchar(max), [Delivered] bit, [PayedPrice] money)
GO
CREATE TABLE [dbo].[FactorDetail]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [FactorID] bigint, [DetailID] int, [CommodityID] int, [KharidPrice] money, [SalePrice] money,
 [MajorPrice] money, [HamkarPrice] money, [RowTax] money, [RowDiscount] money, [Quantity] float, [RowTotalPrice] money, [RowPayablePrice] money,
 [TotalDiscountDetail] money, [TotalTaxDetail] money, [FixPrice] money, [IsTax] bit, [SizeID] int, [ColorID] int, [IsAwared] bit)
GO
CREATE TABLE [dbo].[Kardex]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [DocRefrenceID] bigint, [DocTypeID] int, [Sharh] nvarchar(max))
GO
CREATE TABLE [dbo].[KardexDetail]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [KardexID] bigint, [DetailID] int, [CommodityID] int, [Quantity] float, [AnbarTafsiliID] int,
 [IsAnbarIn] bit, [TarafTafsiliID] int, [SizeID] int NOT NULL DEFAULT 0, [ColorID] int NOT NULL DEFAULT 0)
GO
CREATE TABLE [dbo].[PriceTable]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [DocTypeID] int, [CommodityID] int, [DocTypeName] nvarchar(50), [ChangeDate] nvarchar(10),
 [KharidPrice] money, [SalePrice] money, [MajorPrice] money, [HamkarPrice] money, [SizeID] int, [ColorID] int)
GO
CREATE TABLE [dbo].[Resid]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [DocRefrenceID] bigint, [DocTypeID] int, [MoeinID] int, [TafsiliID] int, [Sharh] nvarchar(max),
 [CashSum] money, [ShortCheckSum] money, [LongCheckSum] money, [BankSum] money, [TankhahSum] money, [PriceSum] money, [PayablePrice] money, [Karmozd] money)
GO
CREATE TABLE [dbo].[ResidDetail]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [ResidID] bigint, [MoeinID] int, [TafsiliID] int, [PeygiriNo] nvarchar(50), [CheckNo] nvarchar(50),
 [CheckDate] nvarchar(10), [BankName] nvarchar(50), [Price] money, [PayKind] int, [CheckDesc] nvarchar(255), [DetailID] int, [TarafTafsiliID] int, [IsVosul] bit,
 [OldCheckID] bigint, [CheckKindIndex] int)
GO
CREATE TABLE [dbo].[Scales]([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CompanyId] int, [RelationMode] int, [Name] nvarchar(max), [IPAddress] nvarchar(50),
 [SystemIPAddress] nvarchar(50), [NetworkPort] int, [Brand] nvarchar(max), [Model] nvarchar(max), [Code] int, [ScaleType] nvarchar(max), [IsToman] bit)
GO
CREATE TABLE [dbo].[DibalItem]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [PluDesc] int NOT NULL, [Code] nvarchar(20) NOT NULL, [Desc] nvarchar(250) NOT NULL,
 [Section] tinyint NOT NULL, [Units] tinyint NOT NULL, [Price] float NOT NULL, [NewArrival] bit NOT NULL, [ItemCode] nvarchar(5) NOT NULL, [F1F2] nvarchar(2) NOT NULL,
 [LFMT] nvarchar(2) NOT NULL, [BCDF] nvarchar(5) NOT NULL, [UBCD] int NOT NULL, [VATNO] float NOT NULL, [TARE] float NOT NULL, [ExpireDate] tinyint NOT NULL,
 [SaleDay] bit NOT NULL, [SaleTime] bit NOT NULL, [PackDay] bit NOT NULL, [PackTime] bit NOT NULL, [Txt01] nvarchar(20) NOT NULL, [Txt02] nvarchar(20) NOT NULL,
 [Txt03] nvarchar(20) NOT NULL, [Txt04] nvarchar(20) NOT NULL, [Txt05] nvarchar(20) NOT NULL, [Txt06] nvarchar(20) NOT NULL, [Txt07] nvarchar(20) NOT NULL,
 [Txt08] nvarchar(36) NOT NULL, [Txt09] nvarchar(20) NOT NULL, [Txt10] nvarchar(20) NOT NULL)
GO
CREATE TABLE [dbo].[DibalItemScale]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [Saat] datetime, [ItemID] int, [ScaleGroup] tinyint, [Function] int, [Picture] varbinary(max), [Off] bit)
GO
CREATE TABLE [dbo].[DibalSale]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [TotalBytes] nvarchar(max), [Saat] datetime, [ScaleDate] nvarchar(50), [ScaleNo] tinyint,
 [RecieptNo] int, [GoodID] bigint, [Amount] float, [Price] float, [RowPrice] float, [FinalPrice] float, [Off] bit, [ClientKey] nvarchar(50))
GO
CREATE TABLE [dbo].[DibalScale]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [ScaleGroup] nvarchar(50), [MasterAddress] nvarchar(50), [IpAddress] nvarchar(50),
 [ReceptionPortRx] int, [SendPortTx] int, [Model] tinyint, [Off] bit, [SendPopUp] bit, [SendResult] nvarchar(max))
GO
CREATE TABLE [dbo].[DibalSection]([ID] tinyint IDENTITY(1,1) NOT NULL PRIMARY KEY, [Desc] nvarchar(250))
GO
CREATE TABLE [dbo].[FactSetting]([ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, [PcIP] nvarchar(50), [RlsType] bit)
GO
-- Data a new database starts with: the chart of accounts named by number in _00Constant/MoeinConst.cs,
-- the first fiscal year, the admin user, and the forms and controls of FormsTableBLL.AddForms and
-- ControlsTableBLL.AddControls (the admin passes every permission check, so it needs no UserAllow rows).
SET IDENTITY_INSERT [dbo].[AccountGroup] ON
GO
INSERT INTO [dbo].[AccountGroup]([ID], [Code], [Name]) VALUES
 (1, N'1', N'دارایی های جاری'),
 (2, N'2', N'دارایی های غیر جاری'),
 (3, N'3', N'بدهی های جاری'),
 (4, N'4', N'بدهی های غیر جاری'),
 (5, N'5', N'حقوق صاحبان سهام'),
 (6, N'6', N'درآمدها'),
 (7, N'7', N'بهای تمام شده و هزینه ها'),
 (8, N'8', N'حساب های انتظامی'),
 (9, N'9', N'حساب های موقت')
GO
SET IDENTITY_INSERT [dbo].[AccountGroup] OFF
GO
SET IDENTITY_INSERT [dbo].[AccountKol] ON
GO
INSERT INTO [dbo].[AccountKol]([ID], [GroupID], [Code], [Name]) VALUES
 (1, 1, N'11', N'موجودی نقد و بانک'),
 (2, 1, N'12', N'اسناد و حساب های دریافتنی'),
 (3, 1, N'13', N'سایر دارایی های جاری'),
 (4, 1, N'14', N'موجودی کالا'),
 (5, 3, N'31', N'اسناد و حساب های پرداختنی'),
 (6, 3, N'32', N'مالیات و عوارض'),
 (7, 4, N'41', N'تسهیلات مالی'),
 (8, 5, N'51', N'سرمایه'),
 (9, 5, N'52', N'سود و زیان'),
 (10, 6, N'61', N'فروش'),
 (11, 6, N'62', N'سایر درآمدها'),
 (12, 7, N'71', N'هزینه ها'),
 (13, 7, N'72', N'خرید و بهای تمام شده'),
 (14, 8, N'81', N'حساب های انتظامی'),
 (15, 9, N'91', N'حساب های موقت')
GO
SET IDENTITY_INSERT [dbo].[AccountKol] OFF
GO
SET IDENTITY_INSERT [dbo].[AccountMoein] ON
GO
INSERT INTO [dbo].[AccountMoein]([ID], [KolID], [Code], [Name], [Mahiat]) VALUES
 (1, 1, N'1101', N'صندوق ریالی', 0),
 (2, 1, N'1102', N'تنخواه گردان ریالی', 0),
 (3, 1, N'1103', N'بانک ریالی', 0),
 (4, 1, N'1104', N'صندوق ارزی', 0),
 (5, 1, N'1105', N'تنخواه گردان ارزی', 0),
 (6, 1, N'1106', N'بانک ارزی', 0),
 (10, 2, N'1201', N'اسناد دریافتنی نزد صندوق', 0),
 (11, 2, N'1202', N'اسناد در جریان وصول', 0),
 (12, 2, N'1203', N'حساب های دریافتنی', 0),
 (14, 2, N'1204', N'مطالبات مشکوک الوصول', 0),
 (40, 2, N'1205', N'اسناد دریافتنی بلند مدت', 0),
 (21, 3, N'1301', N'مالیات خرید', 0),
 (22, 3, N'1302', N'عوارض خرید', 0),
 (23, 3, N'1303', N'سپرده ها و ودایع', 0),
 (30, 3, N'1304', N'پیش پرداخت ها', 0),
 (24, 4, N'1401', N'موجودی کالا', 0),
 (26, 4, N'1402', N'موجودی ضایعات', 0),
 (59, 5, N'3101', N'اسناد پرداختنی', 1),
 (60, 5, N'3102', N'حساب های پرداختنی', 1),
 (80, 5, N'3103', N'اسناد پرداختنی بلند مدت', 1),
 (66, 6, N'3201', N'مالیات فروش', 1),
 (67, 6, N'3202', N'عوارض فروش', 1),
 (77, 7, N'4101', N'تسهیلات دریافتی', 1),
 (78, 7, N'4102', N'سود تسهیلات آتی', 0),
 (82, 7, N'4103', N'تسهیلات بلند مدت', 1),
 (83, 7, N'4104', N'سود تسهیلات بلند مدت آتی', 0),
 (85, 8, N'5101', N'سرمایه', 1),
 (90, 9, N'5201', N'سود و زیان سنواتی', 2),
 (92, 9, N'5202', N'سود و زیان جاری', 2),
 (94, 10, N'6101', N'فروش', 1),
 (100, 10, N'6102', N'برگشت از فروش', 0),
 (99, 11, N'6201', N'درآمدهای عملیاتی', 1),
 (160, 11, N'6202', N'سایر درآمدها و هزینه های عملیاتی', 2),
 (175, 11, N'6203', N'سود تسهیلات', 1),
 (150, 12, N'7101', N'هزینه حمل و نقل', 0),
 (153, 12, N'7102', N'کارمزد بانکی', 0),
 (155, 12, N'7103', N'کارمزد تسهیلات', 0),
 (158, 12, N'7104', N'ضایعات', 0),
 (176, 12, N'7105', N'دیرکرد تسهیلات', 0),
 (157, 13, N'7201', N'بهای تمام شده کالای فروش رفته', 0),
 (178, 13, N'7202', N'خرید', 0),
 (179, 13, N'7203', N'برگشت از خرید', 1),
 (165, 14, N'8101', N'سایر حساب های انتظامی', 0),
 (169, 14, N'8102', N'طرف سایر حساب های انتظامی', 1),
 (174, 14, N'8103', N'چک های سوخت شده', 0),
 (172, 15, N'9101', N'تراز افتتاحیه', 2),
 (173, 15, N'9102', N'تراز اختتامیه', 2)
GO
SET IDENTITY_INSERT [dbo].[AccountMoein] OFF
GO
INSERT INTO [dbo].[SalMali]([SalMali], [MaliatPercent], [AvarezPercent], [IsLocked]) VALUES (N'1405', 9, 1, 0)
GO
INSERT INTO [dbo].[UserTable]([Name], [Mobile], [Pass], [IsAdmin]) VALUES (N'مدیر', N'', NULL, 1)
GO
CREATE TABLE [dbo].[PersonsGroup]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] nvarchar(max), [Code] nvarchar(max), [PersonsKind] int)
GO
INSERT INTO [dbo].[PersonsGroup]([Name], [Code], [PersonsKind]) VALUES (N'عمومی', N'01', 0)
GO
CREATE TABLE [dbo].[FormsTable]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [MenuId] int, [Name] nvarchar(max), [Caption] nvarchar(max), [Code] int)
GO
INSERT INTO [dbo].[FormsTable]([MenuId], [Name], [Caption], [Code]) VALUES
 (100, N'FrmAdAdd', N'افزودن متن تبلیغاتی', 1),
 (100, N'FrmConnectionSetting', N'تنظیمات اتصال', 2),
 (1, N'FrmAnbar', N'لیست انبارها', 6),
 (1, N'FrmBank', N'تعریف حسابهای بانکی', 8),
 (1, N'FrmCash', N'تعریف صندوق ها', 9),
 (100, N'FrmComGroup', N'تعریف گروه کالاها', 11),
 (1, N'FrmCommodityUnit', N'تعریف واحدهای شمارش کالاها', 15),
 (1, N'FrmCommodityV1', N'تعریف گروه بندی و کالاها - نسخه پایه', 16),
 (100, N'FrmComSubGroup', N'تعریف زیرگروه کالاها', 17),
 (1, N'FrmDiscountPattern', N'تعریف الگوهای تخفیف', 18),
 (1, N'FrmPersons', N'تعریف اشخاص', 19),
 (1, N'FrmPos', N'تعریف دستگاههای کارتخوان', 20),
 (0, N'FrmSalMali', N'تعریف سال مالی', 22),
 (1, N'FrmTankhah', N'تعریف تنخواه گردانها', 24),
 (0, N'FrmUserTable', N'تعریف کاربران', 26),
 (3, N'FrmCashClose', N'تسویه صندوق', 27),
 (3, N'FrmCashCloseList', N'لیست تسویه های صندوق', 28),
 (3, N'FrmDaryaftEdit', N'ثبت دریافت', 31),
 (3, N'FrmDaryaftList', N'دریافت', 32),
 (2, N'FrmEnteghalAnbar', N'ثبت انتقال بین انبارها', 33),
 (2, N'FrmEnteghalAnbarList', N'انتقال بین انبارها', 34),
 (3, N'FrmEnteghalEdit', N'ثبت انتقال وجه', 35),
 (3, N'FrmEnteghalList', N'انتقال وجه', 36),
 (2, N'FrmFirstMojudi', N'ثبت موجودی ابتدای دوره', 37),
 (3, N'FrmHazineEdit', N'ثبت هزینه', 38),
 (3, N'FrmHazineList', N'ثبت هزینه', 39),
 (4, N'FrmKharid', N'ثبت فاکتور خرید', 41),
 (4, N'FrmKharidList', N'لیست فاکتور های خرید', 42),
 (3, N'FrmPardakhtEdit', N'ثبت پرداخت', 45),
 (3, N'FrmPardakhtList', N'پرداخت', 46),
 (5, N'FrmSale', N'ثبت فروش', 48),
 (100, N'FrmSaleAdditionalInfo', N'ثبت اطلاعات تکمیلی فروش', 49),
 (5, N'FrmSaleCash', N'ثبت فروش سریع', 50),
 (100, N'FrmCashSaleBottonSetting', N'تنظیمات گرافیکی فرم فروش سریع', 30),
 (100, N'FrmSaleCashGroup', N'تعریف گروه در فرم فروش سریع', 52),
 (100, N'FrmSearchSmall', N'افزودن آیتم در منوهای فرم فروش سریع', 62),
 (100, N'FrmSaleCashDiscount', N'تعریف تخفیف سریع در فرم فروش سریع', 51),
 (100, N'FrmTotalPayed', N'تسویه ترکیبی در فرم فروش سریع', 63),
 (5, N'FrmSaleList', N'لیست فاکتورهای فروش', 54),
 (5, N'FrmSearchAnbarV1', N'جستجوی کالا در انبار', 56),
 (4, N'FrmSearchKharidV1', N'جستجوی کالا در فرم خرید', 59),
 (5, N'FrmSearchSaleV1', N'جستجوی کالا در فرم فروش', 61),
 (3, N'rptBankGardesh', N'گزارش گردش حسابهای بانکی', 64),
 (3, N'rptCashCardesh', N'گزارش گردش صندوق ها', 65),
 (3, N'rptPersonsGardesh', N'گزارش گردش طرف حسابها', 67),
 (3, N'rptTankhahGardesh', N'گزارش گردش تنخواه گردانها', 68),
 (2, N'RptCommodityGardesh', N'گزارش گردش کالاها', 69),
 (2, N'RptMojudi', N'گزارش موجودی انبار', 70),
 (4, N'RptDailyKharid', N'گزارش خرید به تفکیک روز', 71),
 (5, N'RptDailySale', N'گزارش فروش به تفکیک روز', 72),
 (4, N'RptKharidCommodity', N'گزارش خرید به تفکیک کالا', 73),
 (4, N'RptKharidPersons', N'گزارش خرید به تفکیک طرف حساب', 74),
 (5, N'rptSaleCashUserSummery', N'خلاصه گزارش فروش کاربر فروش سریع', 75),
 (5, N'rptSaleCommodity', N'گزارش فروش به تفکیک کالا', 76),
 (5, N'RptSalePersons', N'گزارش فروش به تفکیک طرف حساب', 78),
 (5, N'FrmCasBateleList', N'لیست فیش های ثبت نشده ترازوها', 79),
 (5, N'FrmCasComparisonReport', N'لیست مقایسه فروش ترازو و صندوق', 80),
 (5, N'FrmCasScaleSaleList', N'گزارش مقایسه فروش سیستم و ترازو', 81),
 (1, N'FrmScales', N'لیست ترازوها', 82),
 (0, N'FrmChangePassword', N'تغییر رمز کاربر', 83),
 (1, N'FrmPersonsGroup', N'تعریف گروه طرف حساب ها', 85),
 (2, N'FrmAnbarZayeat', N'ثبت انتقال به ضایعات', 86),
 (2, N'FrmAnbarZayeatList', N'لیست انتقال به ضایعات', 87),
 (2, N'FrmEnteghalAnbarAmani', N'حواله تحویل از انبار امانی', 88),
 (2, N'FrmEnteghalAnbarAmaniList', N'لیست حواله های تحویل از انبار امانی', 89),
 (1, N'FrmCommodityTree', N'نمایش درختی لیست کالاها', 90),
 (3, N'FrmCheckInVosulCash', N'وصول چکهای دریافتی نزد صندوق', 91),
 (3, N'FrmCheckInVosulCashList', N'لیست رسیدهای وصول نزد صندوق', 92),
 (3, N'FrmCheckInReturnCash', N'عودت چکهای دریافتی نزد صندوق', 93),
 (3, N'FrmCheckInReturnCashList', N'لیست رسیدهای عودت از صندوق', 94),
 (3, N'FrmCheckInVosulBank', N'وصول چکهای واگذار شده به بانک', 95),
 (3, N'FrmCheckInVosulBankList', N'لیست رسید چکهای وصول شده نزد بانک', 96),
 (3, N'FrmCheckInSendBank', N'واگذاری چکهای نزد صندوق به بانک', 97),
 (3, N'FrmCheckInSendBankList', N'لیست رسید چکهای واگذار شده به بانک', 98),
 (3, N'FrmCheckInReturnBank', N'عودت چکهای واگذار شده به بانک', 99),
 (3, N'FrmCheckInReturnBankList', N'لیست رسید چکهای عودت از بانک', 100),
 (3, N'FrmCheckInSale', N'خرج چکهای دریافتی نزد بانک', 101),
 (3, N'FrmCheckInSaleList', N'لیست رسید چکهای خرج شده', 102),
 (3, N'FrmCheckInReturnSale', N'عودت چکهای خرج شده', 103),
 (3, N'FrmCheckInReturnSaleList', N'لیست رسیدهای عودت از خرج چک', 104),
 (3, N'FrmCheckOutVosul', N'وصول چکهای پرداختی', 105),
 (3, N'FrmCheckOutVosulList', N'لیست رسیدهای وصول چکهای پرداختی', 106),
 (3, N'FrmCheckOutReturn', N'عودت چکهای پرداختی', 107),
 (3, N'FrmCheckOutReturnList', N'لیست رسیدهای عودت چکهای پرداختی', 108),
 (3, N'FrmCheckInList', N'لیست چکهای دریافتی', 109),
 (3, N'FrmCheckOutList', N'لیست چکهای پرداختی', 110),
 (3, N'FrmEftetah', N'افتتاحیه', 111),
 (0, N'FrmSoftwareInfo', N'اطلاعات نرم افزار', 112),
 (5, N'rptCommoditySood', N'گزارش سود کالای خاص', 113),
 (5, N'rptCommoditySoodTotal', N'گزارش سود کل کالاها', 114),
 (3, N'rptMandeHesab', N'گزارش مانده حساب طرف حساب ها', 115),
 (2, N'FrmEnteghalZaieatList', N'لیست اسناد انتقال به ضایعات', 116),
 (2, N'FrmEnteghalZaieat', N'انتقال به ضایعات', 117),
 (2, N'FrmPrintLabel', N'چاپ لیبل', 118),
 (2, N'FrmAnbarGardani', N'انبارگردانی', 119),
 (2, N'FrmAnbarGardaniList', N'لیست اسناد انبارگردانی', 120),
 (2, N'RptCommodityGardeshPrice', N'گزارش گردش ریالی کالا', 121),
 (1, N'FrmHallTables', N'تعریف سالن و میز', 122),
 (0, N'FrmRestaurantSetting', N'تنظیمات فرم فروش کافه و رستوران', 123),
 (0, N'FrmCashSaleSetting', N'تنظیمات فرم فروش سریع', 124),
 (0, N'FrmSaleSetting', N'تنظیمات فرم فروش و برگشت از فروش', 125),
 (0, N'FrmKharidSetting', N'تنظیمات فرم خرید و برگشت از خرید', 126),
 (0, N'FrmFishPrinterSetting', N'تنظیمات پرینتر چاپ رسید', 127),
 (0, N'FrmCashSale2Setting', N'تنظیمات نمایشگر دوم', 128),
 (0, N'FrmSystemSetting', N'تنظیمات سیستم', 129),
 (0, N'FrmKioskSetting', N'تنظیمات کیوسک سفارشگیر', 130),
 (5, N'FrmSaleRestaurant', N'ثبت فروش کافه و رستوران', 131),
 (5, N'RptHazineTotal', N'گزارش هزینه به تفکیک سرفصل', 132),
 (5, N'RptHazineDetail', N'گزارش ریز هزینه در بازه زمانی', 133),
 (6, N'FrmProductionFormula', N'تعریف فرمول تولید', 134),
 (6, N'FrmProduction', N'ثبت تولید محصول', 135),
 (6, N'FrmProductionList', N'لیست اسناد تولید محصول', 136)
GO
CREATE TABLE [dbo].[ControlsTable]([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] nvarchar(max), [Caption] nvarchar(max), [Code] int, [ControlKind] nvarchar(max))
GO
INSERT INTO [dbo].[ControlsTable]([Name], [Caption], [Code], [ControlKind]) VALUES
 (N'btnInsert', N'جدید', 1, N'Button'),
 (N'btnEdit', N'ویرایش', 2, N'Button'),
 (N'btnDelete', N'حذف', 3, N'Button'),
 (N'btnRefresh', N'فراخوانی', 4, N'Button'),
 (N'btnClose', N'خروج', 5, N'Button'),
 (N'btnOk', N'ذخیره', 6, N'Button'),
 (N'btnCancel', N'انصراف', 7, N'Button'),
 (N'btnInsertRow', N'ردیف جدید', 8, N'Button'),
 (N'btnDeleteRow', N'حذف ردیف', 9, N'Button'),
 (N'btnPrintFactor', N'چاپ فاکتور', 10, N'Button'),
 (N'btnPrintFish', N'چاپ فیش', 11, N'Button'),
 (N'btnPrint', N'چاپ', 12, N'Button'),
 (N'btnPayment', N'دریافت پرداخت', 13, N'Button'),
 (N'btnSaveTemp', N'ذخیره موقت', 14, N'Button'),
 (N'btnAddPersons', N'افزودن طرف حساب', 15, N'SmallButton'),
 (N'btnRefreshPersons', N'فراخوانی مجدد طرف حساب', 16, N'SmallButton'),
 (N'btnAddAnbar', N'افزودن انبار', 17, N'SmallButton'),
 (N'btnRefreshAnbar', N'فراخوانی مجدد انبارها', 18, N'SmallButton'),
 (N'btnAddCommodity', N'افزودن کالا', 19, N'SmallButton'),
 (N'btnRefreshCommodity', N'فراخوانی مجدد کالاها', 20, N'SmallButton'),
 (N'btnAddProjectCenter', N'افزودن مرکز پروژه', 21, N'SmallButton'),
 (N'btnRefreshProjectCenter', N'فراخوانی مجدد مراکز پروژه', 22, N'SmallButton'),
 (N'btnAdd', N'افزودن آیتم جدید', 23, N'SmallButton'),
 (N'btnCopyFactor', N'کپی فاکتور', 24, N'SmallButton'),
 (N'btnPasteFactor', N'الصاق فاکتور', 25, N'SmallButton'),
 (N'btnCommodityGardesh', N'گزارش گردش کالا', 26, N'SmallButton'),
 (N'btnParsang', N'پارسنگ ترازو', 27, N'SmallButton'),
 (N'btnZero', N'صفر کردن وزن', 28, N'SmallButton'),
 (N'btnClearParsang', N'حذف تمامی پارسنگ ها', 29, N'SmallButton'),
 (N'btnPersonsInfo', N'مشخصات طرف حساب', 30, N'SmallButton'),
 (N'btnDeleteRowS', N'حذف ردیف', 31, N'SmallButton'),
 (N'btnEditFactor', N'ویرایش فاکتور', 32, N'SmallButton'),
 (N'btnMovaghatNext', N'فاکتور موقت بعدی', 33, N'SmallButton'),
 (N'btnMovaghatPrev', N'فاکتور موقت قبلی', 34, N'SmallButton'),
 (N'btnSendToPos', N'ارسال مبلغ به کارتخوان', 35, N'SmallButton'),
 (N'tsGroupAdd', N'افزودن گروه به منوی سریع', 36, N'TsMenu'),
 (N'tsGroupDelete', N'حذف گروه از منوی سریع', 37, N'TsMenu'),
 (N'tsCashAdd', N'افزودن صندوق به منوی سریع', 38, N'TsMenu'),
 (N'tsCashPrintAdd', N'افزودن صندوق و چاپ به منوی سریع', 39, N'TsMenu'),
 (N'tsPosAdd', N'افزودن کارتخوان به منوی سریع', 40, N'TsMenu'),
 (N'tsPosPrintAdd', N'افزودن کارتخوان و چاپ به منوی سریع', 41, N'TsMenu'),
 (N'tsTotalPayedAdd', N'افزودن تسویه ترکیبی به منوی سریع', 42, N'TsMenu'),
 (N'tsTotalPayedPrintAdd', N'افزودن تسویه ترکیبی و چاپ به منوی سریع', 43, N'TsMenu'),
 (N'tsBankAdd', N'افزودن حساب بانکی به منوی سریع', 44, N'TsMenu'),
 (N'tsBankPrintAdd', N'افزودن حساب بانکی و چاپ به منوی سریع', 45, N'TsMenu'),
 (N'tsCommodityAdd', N'افزودن کالا به منوی سریع', 46, N'TsMenu'),
 (N'tsPersonsAdd', N'افزودن طرف حساب به منوی سریع', 47, N'TsMenu'),
 (N'tsAnbarAdd', N'افزودن طرف انبار به منوی سریع', 48, N'TsMenu'),
 (N'tsDiscountAdd', N'افزودن تخفیف درصدی به منوی سریع', 49, N'TsMenu'),
 (N'tsCashSaleButtonSetting', N'تنظیمات گرافیکی فرم فروش صندوق و ترازو', 50, N'TsMenu'),
 (N'tsItemDelete', N'حذف آیتم از منوی سریع', 51, N'TsMenu'),
 (N'btnGardeshHesab', N'گردش حساب', 52, N'SmallButton'),
 (N'btnGroupInsert', N'تعریف گروه کالاها', 53, N'SmallButton'),
 (N'btnGroupEdit', N'ویرایش گروه کالاها', 54, N'SmallButton'),
 (N'btnGroupDelete', N'حذف گروه کالاها', 55, N'SmallButton'),
 (N'btnSubGroupInsert', N'تعریف زیرگروه کالاها', 56, N'SmallButton'),
 (N'btnSubGroupEdit', N'ویرایش زیرگروه کالاها', 57, N'SmallButton'),
 (N'btnSubGroupDelete', N'حذف زیرگروه کالاها', 58, N'SmallButton'),
 (N'btnBarcodeAdd', N'افزودن بارکد', 59, N'SmallButton'),
 (N'btnBarcodeDelete', N'حذف بارکد', 60, N'SmallButton'),
 (N'btnBarcodePrint', N'چاپ بارکد', 61, N'SmallButton'),
 (N'btnBarcodePrinterSetting', N'تنظیمات پرینتر بارکد', 62, N'SmallButton'),
 (N'btnUnitAdd', N'افزودن واحد شماره کالا', 63, N'SmallButton'),
 (N'btnUnitRefresh', N'فراخوانی مجدد واحد شماره کالا', 64, N'SmallButton'),
 (N'btnDiscountPatternAdd', N'تعریف الگوی تخفیف', 65, N'SmallButton'),
 (N'btnDiscountPatternEdit', N'ویرایش الگوی تخفیف', 66, N'SmallButton'),
 (N'btnDiscountPatternDelete', N'حذف الگوی تخفیف', 67, N'SmallButton'),
 (N'btnNaghdoBankGardesh', N'گردش حساب نقد و بانک', 68, N'SmallButton'),
 (N'btnDesignReport', N'طراحی', 69, N'SmallButton'),
 (N'btnShowReport', N'مشاهده', 70, N'SmallButton'),
 (N'btnPrintReport', N'چاپ', 71, N'SmallButton'),
 (N'btnPrev', N'سند قبلی', 72, N'SmallButton'),
 (N'btnNext', N'سند بعدی', 73, N'SmallButton'),
 (N'btnPrevDay', N'سند قبلی', 74, N'SmallButton'),
 (N'btnNextDay', N'سند بعدی', 75, N'SmallButton'),
 (N'btnHiddenButtons', N'بستن/گشودن منو', 76, N'SmallButton'),
 (N'btnPersonsGroupInsert', N'افزودن گروه اشخاص', 77, N'SmallButton'),
 (N'btnPersonsGroupEdit', N'ویرایش گروه اشخاص', 78, N'SmallButton'),
 (N'btnPersonsGroupDelete', N'حذف گروه اشخاص', 79, N'SmallButton'),
 (N'btnCommodityTree', N'نمایش درختی کالاها', 80, N'SmallButton'),
 (N'btnRestore', N'بازیابی', 81, N'Button'),
 (N'btnSharh', N'شرح فاکتور', 82, N'SmallButton'),
 (N'btnRowSharh', N'شرح ردیف', 83, N'SmallButton'),
 (N'btnPeik', N'اختصاص پیک', 84, N'SmallButton')
GO
