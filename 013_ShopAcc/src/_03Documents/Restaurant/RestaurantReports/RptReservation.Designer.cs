using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

namespace ShopAcc._03Documents.Restaurant.RestaurantReports
{
    partial class RptReservation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbMeal = W.At(new ComboBox { Name = "cmbMeal", DropDownStyle = ComboBoxStyle.DropDownList }, 330, 12, 120, 30);
            this.cmbMeal.Items.AddRange(new object[] { "صبحانه", "ناهار", "شام", "کافه" });
            this.radGridView1 = W.At(new RadGridView { Name = "radGridView1", AllowEditRow = false }, 12, 54, 668, 380);
            this.radGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ClientSize = new System.Drawing.Size(692, 446);
            this.Controls.AddRange(new Control[] { lblReserveDate = W.At(new Label { Text = "تاریخ رزرو" }, 590, 12, 90, 30),
                txtReserveDate = W.At(new RadTextBox { Name = "txtReserveDate" }, 460, 12, 120, 30), cmbMeal,
                btnShow = W.At(W.Button("btnShow", "نمایش", btnShow_Click), 220, 12, 100, 32), btnClose = W.At(W.Button("btnClose", "خروج", btnClose_Click), 12, 12, 100, 32), radGridView1 });
            this.Name = "RptReservation";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "گزارش رزرو میزها";
            this.Load += this.RptReservation_Load;
        }

        private System.Windows.Forms.Label lblReserveDate;
        private Telerik.WinControls.UI.RadTextBox txtReserveDate;
        private System.Windows.Forms.ComboBox cmbMeal;
        private Telerik.WinControls.UI.RadButton btnShow;
        private Telerik.WinControls.UI.RadButton btnClose;
        public Telerik.WinControls.UI.RadGridView radGridView1;
    }
}
