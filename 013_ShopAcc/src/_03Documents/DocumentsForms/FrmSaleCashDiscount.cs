using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// Puts a discount button on the quick-sale screen: the button (groupId, subGroupId) gets the
    /// percent as its item, which the sale screen applies to the invoice.
    /// </summary>
    public partial class FrmSaleCashDiscount : RadForm
    {
        public int groupId = 0;
        public int subGroupId = 0;
        public string ItemType = "";
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;

        public FrmSaleCashDiscount()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var buttons = SaleCashGroupBLL.Get();
            SaleCashSubGroupBLL item = buttons.Find(x => x.Id == groupId).SaleCashSubGroup.Find(x => x.Id == subGroupId);
            item.ItemId = (int)numPercent.Value;
            item.ItemName = "تخفیف " + numPercent.Value + "%";
            item.ItemType = ItemType;
            SaleCashGroupBLL.Set(buttons);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
