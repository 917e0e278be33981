namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmEnteghalAnbar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlHeader = new System.Windows.Forms.FlowLayoutPanel();
            pnlRow = new System.Windows.Forms.FlowLayoutPanel();
            pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            lblOrderYear = new System.Windows.Forms.Label();
            txtRecordDate = new Telerik.WinControls.UI.RadTextBox();
            lblFromAnbar = new System.Windows.Forms.Label();
            cmbFromAnbar = new System.Windows.Forms.ComboBox();
            lblToAnbar = new System.Windows.Forms.Label();
            cmbToAnbar = new System.Windows.Forms.ComboBox();
            txtSharh = new Telerik.WinControls.UI.RadTextBox();
            lblCommodity = new System.Windows.Forms.Label();
            cmbCommodity = new System.Windows.Forms.ComboBox();
            txtQuantity = new Telerik.WinControls.UI.RadTextBox();
            btnInsertRow = new Telerik.WinControls.UI.RadButton();
            btnDeleteRow = new Telerik.WinControls.UI.RadButton();
            radGridView1 = new Telerik.WinControls.UI.RadGridView();
            btnInsert = new Telerik.WinControls.UI.RadButton();
            btnOk = new Telerik.WinControls.UI.RadButton();
            btnClose = new Telerik.WinControls.UI.RadButton();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            // 
            // pnlHeader
            // 
            pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlHeader.Height = 70;
            pnlHeader.Controls.AddRange(new System.Windows.Forms.Control[] {
                new System.Windows.Forms.Label { Text = "شماره :", AutoSize = true }, lblOrderYear,
                new System.Windows.Forms.Label { Text = "تاریخ :", AutoSize = true }, txtRecordDate,
                lblFromAnbar, cmbFromAnbar, lblToAnbar, cmbToAnbar,
                new System.Windows.Forms.Label { Text = "شرح :", AutoSize = true }, txtSharh });
            lblOrderYear.AutoSize = true;
            lblOrderYear.MinimumSize = new System.Drawing.Size(40, 0);
            txtRecordDate.Name = "txtRecordDate";
            txtRecordDate.Width = 100;
            lblFromAnbar.Text = "از انبار :";
            lblFromAnbar.AutoSize = true;
            cmbFromAnbar.Name = "cmbFromAnbar";
            cmbFromAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFromAnbar.Width = 180;
            lblToAnbar.Text = "به انبار :";
            lblToAnbar.AutoSize = true;
            cmbToAnbar.Name = "cmbToAnbar";
            cmbToAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbToAnbar.Width = 180;
            txtSharh.Name = "txtSharh";
            txtSharh.Width = 350;
            // 
            // pnlRow
            // 
            pnlRow.Dock = System.Windows.Forms.DockStyle.Top;
            pnlRow.Height = 36;
            pnlRow.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblCommodity, cmbCommodity, new System.Windows.Forms.Label { Text = "مقدار :", AutoSize = true }, txtQuantity, btnInsertRow, btnDeleteRow });
            lblCommodity.Text = "کالا :";
            lblCommodity.AutoSize = true;
            cmbCommodity.Name = "cmbCommodity";
            cmbCommodity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCommodity.Width = 250;
            txtQuantity.Name = "txtQuantity";
            txtQuantity.Width = 80;
            btnInsertRow.Name = "btnInsertRow";
            btnInsertRow.Text = "درج ردیف";
            btnInsertRow.Click += btnInsertRow_Click;
            btnDeleteRow.Name = "btnDeleteRow";
            btnDeleteRow.Text = "حذف ردیف";
            btnDeleteRow.Click += btnDeleteRow_Click;
            // 
            // radGridView1
            // 
            radGridView1.Name = "radGridView1";
            radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            radGridView1.ReadOnly = true;
            radGridView1.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            radGridView1.Columns.Add("CommodityID", "CommodityID", "CommodityID").IsVisible = false;
            radGridView1.Columns.Add("CommodityName", "کالا", "CommodityName");
            radGridView1.Columns.Add("Quantity", "مقدار", "Quantity");
            radGridView1.ContextMenuStrip = contextMenuStrip1;
            // 
            // pnlButtons
            // 
            pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlButtons.Height = 40;
            pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] { btnInsert, btnOk, btnClose });
            btnInsert.Name = "btnInsert";
            btnInsert.Text = "جدید";
            btnInsert.Click += btnInsert_Click;
            btnOk.Name = "btnOk";
            btnOk.Text = "ذخیره";
            btnOk.Click += btnOk_Click;
            btnClose.Name = "btnClose";
            btnClose.Text = "خروج";
            btnClose.Click += btnClose_Click;
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Items.Add(new System.Windows.Forms.ToolStripMenuItem("جدید", null, btnInsert_Click, System.Windows.Forms.Keys.F5));
            contextMenuStrip1.Items.Add(new System.Windows.Forms.ToolStripMenuItem("درج ردیف", null, btnInsertRow_Click, System.Windows.Forms.Keys.F3));
            contextMenuStrip1.Items.Add(new System.Windows.Forms.ToolStripMenuItem("حذف ردیف", null, btnDeleteRow_Click, System.Windows.Forms.Keys.F4));
            contextMenuStrip1.Items.Add(new System.Windows.Forms.ToolStripMenuItem("ذخیره", null, btnOk_Click, System.Windows.Forms.Keys.F2));
            // 
            // FrmEnteghalAnbar
            // 
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(radGridView1);
            Controls.Add(pnlRow);
            Controls.Add(pnlHeader);
            Controls.Add(pnlButtons);
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "انتقال بین انبارها";
            Load += FrmEnteghalAnbar_Load;
        }

        private System.Windows.Forms.FlowLayoutPanel pnlHeader;
        private System.Windows.Forms.FlowLayoutPanel pnlRow;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private System.Windows.Forms.Label lblOrderYear;
        protected System.Windows.Forms.Label lblFromAnbar;
        protected System.Windows.Forms.Label lblToAnbar;
        protected System.Windows.Forms.Label lblCommodity;
        private Telerik.WinControls.UI.RadTextBox txtRecordDate;
        private System.Windows.Forms.ComboBox cmbFromAnbar;
        private System.Windows.Forms.ComboBox cmbToAnbar;
        private Telerik.WinControls.UI.RadTextBox txtSharh;
        private System.Windows.Forms.ComboBox cmbCommodity;
        private Telerik.WinControls.UI.RadTextBox txtQuantity;
        private Telerik.WinControls.UI.RadButton btnInsertRow;
        private Telerik.WinControls.UI.RadButton btnDeleteRow;
        private Telerik.WinControls.UI.RadButton btnInsert;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnClose;
        public Telerik.WinControls.UI.RadGridView radGridView1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
