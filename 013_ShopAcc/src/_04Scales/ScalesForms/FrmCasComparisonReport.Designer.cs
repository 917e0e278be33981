namespace ShopAcc._04Scales.ScalesForms
{
    partial class FrmCasComparisonReport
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
            dtFrom = new System.Windows.Forms.DateTimePicker();
            lblToDate = new System.Windows.Forms.Label();
            dtTo = new System.Windows.Forms.DateTimePicker();
            btnRefresh = new Telerik.WinControls.UI.RadButton();
            btnClose = new Telerik.WinControls.UI.RadButton();
            radGridView1 = new Telerik.WinControls.UI.RadGridView();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            tsRefresh = new System.Windows.Forms.ToolStripMenuItem("بازخوانی", null, btnRefresh_Click, System.Windows.Forms.Keys.F5);
            // 
            // pnlTop
            // 
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Height = 40;
            pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { lblFromDate, dtFrom, lblToDate, dtTo, btnRefresh, btnClose });
            lblFromDate.Text = "از تاریخ :";
            lblFromDate.AutoSize = true;
            lblFromDate.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            dtFrom.Name = "dtFrom";
            dtFrom.Width = 120;
            dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            lblToDate.Text = "تا تاریخ :";
            lblToDate.AutoSize = true;
            lblToDate.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            dtTo.Name = "dtTo";
            dtTo.Width = 120;
            dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Text = "بازخوانی";
            btnRefresh.Click += btnRefresh_Click;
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
            radGridView1.Columns.Add("FastCode", "کد کالا", "FastCode");
            radGridView1.Columns.Add("ComName", "نام کالا", "ComName").Width = 200;
            radGridView1.Columns.Add("CasWeigth", "وزن ترازو", "CasWeigth");
            radGridView1.Columns.Add("CasQnt", "تعداد ترازو", "CasQnt");
            radGridView1.Columns.Add("CasPrice", "مبلغ ترازو", "CasPrice").FormatString = "{0:N0}";
            radGridView1.Columns.Add("SystemQntKhales", "مقدار صندوق", "SystemQntKhales");
            radGridView1.Columns.Add("SystemPriceKhales", "مبلغ صندوق", "SystemPriceKhales").FormatString = "{0:N0}";
            radGridView1.Columns.Add("QntDiff", "اختلاف مقدار", "QntDiff");
            radGridView1.Columns.Add("PriceDiff", "اختلاف مبلغ", "PriceDiff").FormatString = "{0:N0}";
            radGridView1.ContextMenuStrip = contextMenuStrip1;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsRefresh });
            // 
            // FrmCasComparisonReport
            // 
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(radGridView1);
            Controls.Add(pnlTop);
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "مقایسه فروش ترازو و صندوق";
            Load += FrmCasComparisonReport_Load;
        }

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.DateTimePicker dtTo;
        private Telerik.WinControls.UI.RadButton btnRefresh;
        private Telerik.WinControls.UI.RadButton btnClose;
        public Telerik.WinControls.UI.RadGridView radGridView1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsRefresh;
    }
}
