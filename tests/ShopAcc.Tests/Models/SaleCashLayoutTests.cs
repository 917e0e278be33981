/*
 * Checks that the sale-cash button layout survives a save and reload. SetDefault writes the
 * default layout and Get reads it back. Set saves the edited groups, and a later Get sees the
 * change. The finally block deletes SaleCash.dll in the startup folder so the next run starts from
 * the default again.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PelviTra.Models;
using Xunit;

namespace ShopAcc.Tests.Models
{
    public class SaleCashLayoutTests
    {
        [Fact]
        public void DefaultLayoutIsSavedThenAnEditedButtonIsReadBack()
        {
            string file = Path.Combine(Application.StartupPath, "SaleCash.dll");
            try
            {
                SaleCashGroupBLL.SetDefault();
                var groups = SaleCashGroupBLL.Get();
                // The default is ten groups of twenty buttons, and each button records the 1-based
                // number of its group, so the third group's last button has GroupId 3.
                Assert.Equal(10, groups.Count);
                Assert.All(groups, g => Assert.Equal(20, g.SaleCashSubGroup.Count));
                Assert.Equal(3, groups[2].SaleCashSubGroup[19].GroupId);

                var button = groups[2].SaleCashSubGroup[4];
                button.ItemId = 12;
                button.ItemName = "نان";
                button.ItemColor = Color.Red;
                SaleCashGroupBLL.Set(groups);

                var read = SaleCashGroupBLL.Get()[2].SaleCashSubGroup[4];
                Assert.Equal(12, read.ItemId);
                Assert.Equal("نان", read.ItemName);
                // Colours are compared by ARGB value, because a Color read back from storage does
                // not equal a named Color even when the channels match.
                Assert.Equal(Color.Red.ToArgb(), read.ItemColor.ToArgb());
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
