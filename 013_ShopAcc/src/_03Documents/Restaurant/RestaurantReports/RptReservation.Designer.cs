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
            this.lblReserveDate = new System.Windows.Forms.Label();
            this.txtReserveDate = new Telerik.WinControls.UI.RadTextBox();
            this.cmbMeal = new System.Windows.Forms.ComboBox();
            this.btnShow = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            this.lblReserveDate.Text = "تاریخ رزرو";
            this.lblReserveDate.SetBounds(590, 12, 90, 30);
            this.txtReserveDate.Name = "txtReserveDate";
            this.txtReserveDate.SetBounds(460, 12, 120, 30);
            this.cmbMeal.Name = "cmbMeal";
            this.cmbMeal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeal.Items.AddRange(new object[] { "صبحانه", "ناهار", "شام", "کافه" });
            this.cmbMeal.SetBounds(330, 12, 120, 30);
            this.btnShow.Name = "btnShow";
            this.btnShow.Text = "نمایش";
            this.btnShow.SetBounds(220, 12, 100, 32);
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "خروج";
            this.btnClose.SetBounds(12, 12, 100, 32);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.AllowEditRow = false;
            this.radGridView1.SetBounds(12, 54, 668, 380);
            this.radGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ClientSize = new System.Drawing.Size(692, 446);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblReserveDate, this.txtReserveDate, this.cmbMeal,
                this.btnShow, this.btnClose, this.radGridView1 });
            this.Name = "RptReservation";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش رزرو میزها";
            this.Load += new System.EventHandler(this.RptReservation_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblReserveDate;
        private Telerik.WinControls.UI.RadTextBox txtReserveDate;
        private System.Windows.Forms.ComboBox cmbMeal;
        private Telerik.WinControls.UI.RadButton btnShow;
        private Telerik.WinControls.UI.RadButton btnClose;
        public Telerik.WinControls.UI.RadGridView radGridView1;
    }
}
