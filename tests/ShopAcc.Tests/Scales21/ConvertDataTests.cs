/*
 * Builds an old-version database beside the shop one and creates its catalogue tables and
 * SP_Commodity from OldSchema. It fills in one group, one subgroup, two commodities and their
 * barcodes, then runs FrmConvertData's OK command against a new shop database. The copies are then
 * looked up in the shop by barcode to check their names, tax flag, subgroup, group and default
 * quantity.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc.ConvertData.Forms;
using ShopAcc.Tests.SqlServer;
using Xunit;

namespace ShopAcc.Tests.Scales21
{
    /// <summary>FrmConvertData copies the old version's goods (database CalsatoShopConv on the same server) into the shop.</summary>
    public class ConvertDataTests
    {
        // The old version's catalogue and its SP_Commodity 1 (the group tree as nested JSON), as the form reads them.
        const string OldSchema = @"CREATE TABLE CommodityGroup([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Code] nvarchar(10), [Name] nvarchar(255))
GO
CREATE TABLE CommoditySubGroup([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CommodityGroupID] int, [Code] nvarchar(10), [Name] nvarchar(255))
GO
CREATE TABLE Commodity([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CommoditySubGroupID] int, [Code] nvarchar(10), [Name] nvarchar(255), [IsTax] bit, [IsActive] bit, [CommodityKindID] int)
GO
CREATE TABLE Barcode([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [CommodityID] int, [Name] nvarchar(50), [DefaultQnt] float)
GO
CREATE PROCEDURE [dbo].[SP_Commodity] @GetType int = 1
AS
BEGIN
    SELECT g.ID, g.Code, g.Name,
        (SELECT s.ID, s.CommodityGroupID, s.Code, s.Name,
            (SELECT c.*, (SELECT b.* FROM Barcode b WHERE b.CommodityID = c.ID FOR JSON PATH) AS Barcode
             FROM Commodity c WHERE c.CommoditySubGroupID = s.ID ORDER BY c.ID FOR JSON PATH) AS Commodity
         FROM CommoditySubGroup s WHERE s.CommodityGroupID = g.ID ORDER BY s.ID FOR JSON PATH) AS CommoditySubGroup
    FROM CommodityGroup g ORDER BY g.ID FOR JSON PATH
END";

        [Fact]
        public void TwoCommoditiesOfTheOldVersionAreCopiedWithTheirGroupsAndBarcodes()
        {
            using (var c = new SqlConnection(StandIn.ConnectionString("master")))
            {
                c.Open();
                // CREATE DATABASE fails when the name already exists, so the server must not
                // already hold CalsatoShopConv.
                new SqlCommand("CREATE DATABASE [CalsatoShopConv]", c).ExecuteNonQuery();
            }
            using (var c = new SqlConnection(StandIn.ConnectionString("CalsatoShopConv")))
            {
                c.Open();
                // GO is a batch separator for client tools, not T-SQL, so the script is split on
                // it and each batch is sent alone. CREATE PROCEDURE must start its own batch.
                foreach (string batch in OldSchema.Split(new[] { "\nGO\n" }, StringSplitOptions.None)) new SqlCommand(batch, c).ExecuteNonQuery();
                // The hard-coded IDs 1 and 2 rely on the new tables' identity columns starting at
                // 1, so the subgroup and barcode rows point at the rows inserted before them.
                new SqlCommand("INSERT INTO CommodityGroup (Code, Name) VALUES (N'01', N'خشکبار'); INSERT INTO CommoditySubGroup (CommodityGroupID, Code, Name) VALUES (1, N'0101', N'آجیل');"
                    + "INSERT INTO Commodity (CommoditySubGroupID, Code, Name, IsTax, IsActive, CommodityKindID) VALUES (1, N'01010001', N'پسته', 1, 1, 1);"
                    + "INSERT INTO Commodity (CommoditySubGroupID, Code, Name, IsTax, IsActive, CommodityKindID) VALUES (1, N'01010002', N'بادام', 0, 1, 1);"
                    + "INSERT INTO Barcode (CommodityID, Name, DefaultQnt) VALUES (1, N'6261111111111', 1); INSERT INTO Barcode (CommodityID, Name, DefaultQnt) VALUES (2, N'6262222222222', 2)", c).ExecuteNonQuery();
            }
            string cs = ShopDb.New();
            ShortcutModel.SetDefaultShortcut(cs);
            var frm = new FrmConvertData { ConnectionString = cs, IsAdmin = true };
            frm.Show();
            var timer = new Timer { Interval = 100 };
            // Message boxes are matched by type name and closed on each tick, so the conversion is
            // not left waiting on one.
            timer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.Close(); };
            timer.Start();
            try
            {
                frm.contextMenuStrip1.Items.OfType<ToolStripMenuItem>().Single(x => x.Name == "tsOk").PerformClick();
            }
            finally { timer.Dispose(); frm.Close(); }

            // Each old barcode must give exactly one shop commodity.
            var pesteh = CommodityBLL.GetList(cs, "6261111111111").Single();
            Assert.Equal("پسته", pesteh.Name);
            // Only the first commodity had IsTax set in the old rows.
            Assert.True(pesteh.IsTax);
            Assert.Equal("آجیل", pesteh.CommoditySubGroup.Single().Name);
            var badam = CommodityBLL.GetList(cs, "6262222222222").Single();
            Assert.Equal("بادام", badam.Name);
            Assert.Equal(2f, badam.Barcode.Single().DefaultQnt);
            // Both commodities came from one old subgroup, so they must share one subgroup in the
            // shop too.
            Assert.Equal(pesteh.CommoditySubGroupID, badam.CommoditySubGroupID);
            Assert.Contains(CommodityGroupBLL.GetList(cs), g => g.Name == "خشکبار");
        }
    }
}
