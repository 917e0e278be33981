/*
 * Adds three handlers to the restaurant sale form: one opens a modal FrmFactorSharh editor,
 * passing in the connection, colours, user and factorBLL.Sharh, and stores the edited value back;
 * another toggles the record-date panel; the third disposes the form's components.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurant : FrmSaleRestaurantBase
    {
        private void btnSharh_Click(object sender, EventArgs e)
        {
            // With an empty grid the button does nothing and no dialog opens.
            if (radGridView1.RowCount != 0)
            {
                _03Documents.DocumentsForms.FrmFactorSharh frm = new _03Documents.DocumentsForms.FrmFactorSharh();
                _00Settings.SettingsBLL.CommonSetting.FormSetting(frm, frm.contextMenuStrip1);

                frm.ConnectionString = ConnectionString;
                frm.leaveBackColor = leaveBackColor;
                frm.leaveForeColor = leaveForeColor;
                frm.enterBackColor = enterBackColor;
                frm.enterForeColor = enterForeColor;
                frm.iconColor = iconColor;
                frm.iconHoverColor = iconHoverColor;
                frm.sharh = factorBLL.Sharh;
                frm.UserId = this.UserId;
                frm.IsAdmin = this.IsAdmin;

                frm.ShowDialog();

                // Only an OK result writes frm.sharh back and refreshes the grid through
                // FillDataGrid; any other result leaves Sharh unchanged.
                if (frm.DialogResult == DialogResult.OK)
                {
                    if (factorBLL == null)
                        factorBLL = new _03Documents.DocumentsBLL.FactorBLL();
                    factorBLL.Sharh = frm.sharh;
                    FillDataGrid();
                }
            }
        }
        private void lblDate_DoubleClick(object sender, EventArgs e)
        {
            // Each double-click flips pnlRecordDate between enabled and disabled.
            if (!pnlRecordDate.Enabled)
            {
                pnlRecordDate.Enabled = true;
            }
            else
            {
                pnlRecordDate.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, but base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
