namespace ShopAcc._03Documents.Production.ProductionForms
{
    partial class FrmProductionFormula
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
            cmbProduct = new System.Windows.Forms.ComboBox();
            txtDastmozd = new Telerik.WinControls.UI.RadTextBox();
            txtHazine = new Telerik.WinControls.UI.RadTextBox();
            cmbCommodity = new System.Windows.Forms.ComboBox();
            txtQuantity = new Telerik.WinControls.UI.RadTextBox();
            btnInsertRow = new Telerik.WinControls.UI.RadButton();
            btnDeleteRow = new Telerik.WinControls.UI.RadButton();
            radGridView1 = new Telerik.WinControls.UI.RadGridView();
            btnOk = new Telerik.WinControls.UI.RadButton();
            btnClose = new Telerik.WinControls.UI.RadButton();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            // 
            // pnlHeader
            // 
            pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlHeader.Height = 40;
            pnlHeader.Controls.AddRange(new System.Windows.Forms.Control[] {
                new System.Windows.Forms.Label { Text = "محصول :", AutoSize = true }, cmbProduct,
                new System.Windows.Forms.Label { Text = "دستمزد :", AutoSize = true }, txtDastmozd,
                new System.Windows.Forms.Label { Text = "سربار :", AutoSize = true }, txtHazine });
            cmbProduct.Name = "cmbProduct";
            cmbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbProduct.Width = 250;
            cmbProduct.SelectedIndexChanged += cmbProduct_SelectedIndexChanged;
            txtDastmozd.Name = "txtDastmozd";
            txtDastmozd.Width = 100;
            txtHazine.Name = "txtHazine";
            txtHazine.Width = 100;
            // 
            // pnlRow
            // 
            pnlRow.Dock = System.Windows.Forms.DockStyle.Top;
            pnlRow.Height = 36;
            pnlRow.Controls.AddRange(new System.Windows.Forms.Control[] {
                new System.Windows.Forms.Label { Text = "ماده اولیه :", AutoSize = true }, cmbCommodity,
                new System.Windows.Forms.Label { Text = "مقدار :", AutoSize = true }, txtQuantity, btnInsertRow, btnDeleteRow });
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
            radGridView1.Columns.Add("CommodityName", "ماده اولیه", "CommodityName");
            radGridView1.Columns.Add("Quantity", "مقدار برای یک واحد", "Quantity");
            radGridView1.ContextMenuStrip = contextMenuStrip1;
            // 
            // pnlButtons
            // 
            pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlButtons.Height = 40;
            pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] { btnOk, btnClose });
            btnOk.Name = "btnOk";
            btnOk.Text = "ذخیره";
            btnOk.Click += btnOk_Click;
            btnClose.Name = "btnClose";
            btnClose.Text = "خروج";
            btnClose.Click += btnClose_Click;
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Items.Add(new System.Windows.Forms.ToolStripMenuItem("درج ردیف", null, btnInsertRow_Click, System.Windows.Forms.Keys.F3));
            contextMenuStrip1.Items.Add(new System.Windows.Forms.ToolStripMenuItem("حذف ردیف", null, btnDeleteRow_Click, System.Windows.Forms.Keys.F4));
            contextMenuStrip1.Items.Add(new System.Windows.Forms.ToolStripMenuItem("ذخیره", null, btnOk_Click, System.Windows.Forms.Keys.F2));
            // 
            // FrmProductionFormula
            // 
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(radGridView1);
            Controls.Add(pnlRow);
            Controls.Add(pnlHeader);
            Controls.Add(pnlButtons);
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "فرمول تولید";
            Load += FrmProductionFormula_Load;
        }

        private System.Windows.Forms.FlowLayoutPanel pnlHeader;
        private System.Windows.Forms.FlowLayoutPanel pnlRow;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private System.Windows.Forms.ComboBox cmbProduct;
        private Telerik.WinControls.UI.RadTextBox txtDastmozd;
        private Telerik.WinControls.UI.RadTextBox txtHazine;
        private System.Windows.Forms.ComboBox cmbCommodity;
        private Telerik.WinControls.UI.RadTextBox txtQuantity;
        private Telerik.WinControls.UI.RadButton btnInsertRow;
        private Telerik.WinControls.UI.RadButton btnDeleteRow;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnClose;
        public Telerik.WinControls.UI.RadGridView radGridView1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
