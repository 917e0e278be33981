namespace ShopAcc._04Scales.ScalesForms
{
    partial class FrmCasScaleSaleList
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
            pnlTop = new System.Windows.Forms.FlowLayoutPanel();
            lblFromDate = new System.Windows.Forms.Label();
            dtFrom = new System.Windows.Forms.DateTimePicker();
            lblToDate = new System.Windows.Forms.Label();
            dtTo = new System.Windows.Forms.DateTimePicker();
            btnShowReport = new Telerik.WinControls.UI.RadButton();
            btnPrintReport = new Telerik.WinControls.UI.RadButton();
            btnDesignReport = new Telerik.WinControls.UI.RadButton();
            // 
            // pnlTop
            // 
            pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { lblFromDate, dtFrom, lblToDate, dtTo, btnShowReport, btnPrintReport, btnDesignReport });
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
            btnShowReport.Name = "btnShowReport";
            btnShowReport.Text = "نمایش";
            btnShowReport.Click += btnShowReport_Click;
            btnPrintReport.Name = "btnPrintReport";
            btnPrintReport.Text = "چاپ";
            btnPrintReport.Click += btnPrintReport_Click;
            btnDesignReport.Name = "btnDesignReport";
            btnDesignReport.Text = "طراحی";
            btnDesignReport.Click += btnDesignReport_Click;
            // 
            // FrmCasScaleSaleList
            // 
            ClientSize = new System.Drawing.Size(640, 90);
            Controls.Add(pnlTop);
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "گزارش مقایسه فروش سیستم و ترازو";
            Load += FrmCasScaleSaleList_Load;
        }

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.DateTimePicker dtTo;
        private Telerik.WinControls.UI.RadButton btnShowReport;
        private Telerik.WinControls.UI.RadButton btnPrintReport;
        private Telerik.WinControls.UI.RadButton btnDesignReport;
    }
}
