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
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radGridView2 = new Telerik.WinControls.UI.RadGridView();
            this.txtHallName = new Telerik.WinControls.UI.RadTextBox();
            this.txtTableName = new Telerik.WinControls.UI.RadTextBox();
            this.btnHallSave = new Telerik.WinControls.UI.RadButton();
            this.btnHallDelete = new Telerik.WinControls.UI.RadButton();
            this.btnTableSave = new Telerik.WinControls.UI.RadButton();
            this.btnTableDelete = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.lblHall = new System.Windows.Forms.Label();
            this.lblTable = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // halls, right half
            this.lblHall.Text = "نام سالن";
            this.lblHall.SetBounds(620, 12, 80, 30);
            this.txtHallName.Name = "txtHallName";
            this.txtHallName.SetBounds(410, 12, 200, 30);
            this.btnHallSave.Name = "btnHallSave";
            this.btnHallSave.Text = "ثبت سالن";
            this.btnHallSave.SetBounds(410, 48, 95, 32);
            this.btnHallSave.Click += new System.EventHandler(this.btnHallSave_Click);
            this.btnHallDelete.Name = "btnHallDelete";
            this.btnHallDelete.Text = "حذف سالن";
            this.btnHallDelete.SetBounds(515, 48, 95, 32);
            this.btnHallDelete.Click += new System.EventHandler(this.btnHallDelete_Click);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.SetBounds(400, 88, 300, 330);
            this.radGridView1.AllowEditRow = false;
            this.radGridView1.SelectionChanged += new System.EventHandler(this.radGridView1_SelectionChanged);
            // tables of the chosen hall, left half
            this.lblTable.Text = "نام میز";
            this.lblTable.SetBounds(310, 12, 80, 30);
            this.txtTableName.Name = "txtTableName";
            this.txtTableName.SetBounds(100, 12, 200, 30);
            this.btnTableSave.Name = "btnTableSave";
            this.btnTableSave.Text = "ثبت میز";
            this.btnTableSave.SetBounds(100, 48, 95, 32);
            this.btnTableSave.Click += new System.EventHandler(this.btnTableSave_Click);
            this.btnTableDelete.Name = "btnTableDelete";
            this.btnTableDelete.Text = "حذف میز";
            this.btnTableDelete.SetBounds(205, 48, 95, 32);
            this.btnTableDelete.Click += new System.EventHandler(this.btnTableDelete_Click);
            this.radGridView2.Name = "radGridView2";
            this.radGridView2.SetBounds(12, 88, 380, 330);
            this.radGridView2.AllowEditRow = false;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "خروج";
            this.btnClose.SetBounds(12, 426, 95, 32);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // FrmHallTables
            this.ClientSize = new System.Drawing.Size(712, 470);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblHall, this.txtHallName, this.btnHallSave, this.btnHallDelete,
                this.radGridView1, this.lblTable, this.txtTableName, this.btnTableSave, this.btnTableDelete, this.radGridView2, this.btnClose });
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "FrmHallTables";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تعریف سالن ها و میزها";
            this.Load += new System.EventHandler(this.FrmHallTables_Load);
            this.ResumeLayout(false);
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
