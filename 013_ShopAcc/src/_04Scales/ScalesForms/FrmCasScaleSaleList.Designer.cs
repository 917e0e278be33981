using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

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
            pnlTop = W.Bar(DockStyle.Fill, 0, lblFromDate = W.DateCaption("از تاریخ :"), dtFrom = W.Picker("dtFrom"), lblToDate = W.DateCaption("تا تاریخ :"), dtTo = W.Picker("dtTo"),
                btnShowReport = W.Button("btnShowReport", "نمایش", btnShowReport_Click), btnPrintReport = W.Button("btnPrintReport", "چاپ", btnPrintReport_Click),
                btnDesignReport = W.Button("btnDesignReport", "طراحی", btnDesignReport_Click));
            W.Window(this, 640, 90, "گزارش مقایسه فروش سیستم و ترازو", FrmCasScaleSaleList_Load, pnlTop);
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
