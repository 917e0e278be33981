using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    partial class FrmHallTables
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
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.radGridView1 = W.At(new RadGridView { Name = "radGridView1", AllowEditRow = false }, 400, 88, 300, 330);
            this.radGridView1.SelectionChanged += this.radGridView1_SelectionChanged;
            this.ClientSize = new System.Drawing.Size(712, 470);
            this.Controls.AddRange(new Control[] {
                // halls, right half
                lblHall = W.At(new Label { Text = "نام سالن" }, 620, 12, 80, 30), txtHallName = W.At(new RadTextBox { Name = "txtHallName" }, 410, 12, 200, 30),
                btnHallSave = W.At(W.Button("btnHallSave", "ثبت سالن", btnHallSave_Click), 410, 48, 95, 32),
                btnHallDelete = W.At(W.Button("btnHallDelete", "حذف سالن", btnHallDelete_Click), 515, 48, 95, 32), radGridView1,
                // tables of the chosen hall, left half
                lblTable = W.At(new Label { Text = "نام میز" }, 310, 12, 80, 30), txtTableName = W.At(new RadTextBox { Name = "txtTableName" }, 100, 12, 200, 30),
                btnTableSave = W.At(W.Button("btnTableSave", "ثبت میز", btnTableSave_Click), 100, 48, 95, 32),
                btnTableDelete = W.At(W.Button("btnTableDelete", "حذف میز", btnTableDelete_Click), 205, 48, 95, 32),
                radGridView2 = W.At(new RadGridView { Name = "radGridView2", AllowEditRow = false }, 12, 88, 380, 330),
                btnClose = W.At(W.Button("btnClose", "خروج", btnClose_Click), 12, 426, 95, 32) });
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "FrmHallTables";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "تعریف سالن ها و میزها";
            this.Load += this.FrmHallTables_Load;
        }

        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadGridView radGridView2;
        private Telerik.WinControls.UI.RadTextBox txtHallName;
        private Telerik.WinControls.UI.RadTextBox txtTableName;
        private Telerik.WinControls.UI.RadButton btnHallSave;
        private Telerik.WinControls.UI.RadButton btnHallDelete;
        private Telerik.WinControls.UI.RadButton btnTableSave;
        private Telerik.WinControls.UI.RadButton btnTableDelete;
        private Telerik.WinControls.UI.RadButton btnClose;
        private System.Windows.Forms.Label lblHall;
        private System.Windows.Forms.Label lblTable;
    }
}
