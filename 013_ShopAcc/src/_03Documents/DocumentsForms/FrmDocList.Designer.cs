namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmDocList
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
            pnlTop = new System.Windows.Forms.FlowLayoutPanel();
            lblFromDate = new System.Windows.Forms.Label();
            txtFromDate = new Telerik.WinControls.UI.RadTextBox();
            lblToDate = new System.Windows.Forms.Label();
            txtToDate = new Telerik.WinControls.UI.RadTextBox();
            btnRefresh = new Telerik.WinControls.UI.RadButton();
            btnInsert = new Telerik.WinControls.UI.RadButton();
            btnEdit = new Telerik.WinControls.UI.RadButton();
            btnDelete = new Telerik.WinControls.UI.RadButton();
            btnClose = new Telerik.WinControls.UI.RadButton();
            radGridView1 = new Telerik.WinControls.UI.RadGridView();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            tsInsert = new System.Windows.Forms.ToolStripMenuItem("جدید", null, btnInsert_Click, System.Windows.Forms.Keys.F2);
            tsEdit = new System.Windows.Forms.ToolStripMenuItem("ویرایش", null, btnEdit_Click, System.Windows.Forms.Keys.F3);
            tsDelete = new System.Windows.Forms.ToolStripMenuItem("حذف", null, btnDelete_Click, System.Windows.Forms.Keys.F4);
            tsRefresh = new System.Windows.Forms.ToolStripMenuItem("بازخوانی", null, btnRefresh_Click, System.Windows.Forms.Keys.F5);
            // 
            // pnlTop
            // 
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Height = 40;
            pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { lblFromDate, txtFromDate, lblToDate, txtToDate, btnRefresh, btnInsert, btnEdit, btnDelete, btnClose });
            lblFromDate.Text = "از تاریخ :";
            lblFromDate.AutoSize = true;
            lblFromDate.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            txtFromDate.Name = "txtFromDate";
            txtFromDate.Width = 100;
            lblToDate.Text = "تا تاریخ :";
            lblToDate.AutoSize = true;
            lblToDate.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            txtToDate.Name = "txtToDate";
            txtToDate.Width = 100;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Text = "بازخوانی";
            btnRefresh.Click += btnRefresh_Click;
            btnInsert.Name = "btnInsert";
            btnInsert.Text = "جدید";
            btnInsert.Click += btnInsert_Click;
            btnEdit.Name = "btnEdit";
            btnEdit.Text = "ویرایش";
            btnEdit.Click += btnEdit_Click;
            btnDelete.Name = "btnDelete";
            btnDelete.Text = "حذف";
            btnDelete.Click += btnDelete_Click;
            btnClose.Name = "btnClose";
            btnClose.Text = "خروج";
            btnClose.Click += btnClose_Click;
            // 
            // radGridView1
            // 
            radGridView1.Name = "radGridView1";
            radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            radGridView1.ReadOnly = true;
            radGridView1.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            radGridView1.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            radGridView1.Columns.Add("ID", "ID", "ID").IsVisible = false;
            radGridView1.Columns.Add("OrderYear", "شماره سند", "OrderYear");
            radGridView1.Columns.Add("RecordDate", "تاریخ", "RecordDate");
            radGridView1.Columns.Add("Sharh", "شرح", "Sharh").Width = 300;
            radGridView1.Columns.Add("Quantity", "مقدار", "Quantity");
            radGridView1.Columns.Add("Price", "مبلغ", "Price").FormatString = "{0:N0}";
            radGridView1.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem {
                new Telerik.WinControls.UI.GridViewSummaryItem("Quantity", "{0:N0}", Telerik.WinControls.UI.GridAggregateFunction.Sum),
                new Telerik.WinControls.UI.GridViewSummaryItem("Price", "{0:N0}", Telerik.WinControls.UI.GridAggregateFunction.Sum) });
            radGridView1.ContextMenuStrip = contextMenuStrip1;
            radGridView1.CellDoubleClick += (s, e) => btnEdit_Click(s, e);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsInsert, tsEdit, tsDelete, tsRefresh });
            // 
            // FrmDocList
            // 
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(radGridView1);
            Controls.Add(pnlTop);
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += FrmDocList_Load;
        }

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        protected Telerik.WinControls.UI.RadTextBox txtFromDate;
        protected Telerik.WinControls.UI.RadTextBox txtToDate;
        private Telerik.WinControls.UI.RadButton btnRefresh;
        private Telerik.WinControls.UI.RadButton btnInsert;
        private Telerik.WinControls.UI.RadButton btnEdit;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private Telerik.WinControls.UI.RadButton btnClose;
        public Telerik.WinControls.UI.RadGridView radGridView1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsInsert;
        private System.Windows.Forms.ToolStripMenuItem tsEdit;
        private System.Windows.Forms.ToolStripMenuItem tsDelete;
        private System.Windows.Forms.ToolStripMenuItem tsRefresh;
    }
}
