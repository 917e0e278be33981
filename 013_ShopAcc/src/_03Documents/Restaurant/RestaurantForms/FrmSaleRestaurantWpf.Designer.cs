using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using System;
using System.Windows.Forms;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurantWpf
    {
        private void btnSharh_Click(object sender, EventArgs e)
        {
            if (radGridView1.RowCount != 0)
            {
                FrmFactorSharh frm = new FrmFactorSharh();
                CommonSetting.FormSetting(frm, frm.contextMenuStrip1);

                frm.ConnectionString = ConnectionString;
                frm.leaveBackColor = leaveBackColor;
                frm.leaveForeColor = leaveForeColor;
                frm.enterBackColor = enterBackColor;
                frm.enterForeColor = enterForeColor;
                frm.iconColor = iconColor;
                frm.iconHoverColor = iconHoverColor;
                frm.sharh = this.factorBLL.Sharh;
                frm.UserId = this.UserId;
                frm.IsAdmin = this.IsAdmin;

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    if (factorBLL == null) factorBLL = new FactorBLL();
                    this.factorBLL.Sharh = frm.sharh;
                    FillDataGrid();
                }
            }
        }

        private void lblDate_DoubleClick(object sender, EventArgs e)
        {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
