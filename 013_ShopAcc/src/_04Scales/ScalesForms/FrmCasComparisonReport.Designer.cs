using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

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
            contextMenuStrip1 = W.Shortcuts(components, tsRefresh = W.Item("بازخوانی", Keys.F5, btnRefresh_Click));
            pnlTop = W.Bar(DockStyle.Top, 40, lblFromDate = W.DateCaption("از تاریخ :"), dtFrom = W.Picker("dtFrom"), lblToDate = W.DateCaption("تا تاریخ :"), dtTo = W.Picker("dtTo"),
                btnRefresh = W.Button("btnRefresh", "بازخوانی", btnRefresh_Click), btnClose = W.Button("btnClose", "خروج", btnClose_Click));
            radGridView1 = W.Grid(contextMenuStrip1, true, "FastCode", "کد کالا", "ComName", "نام کالا", "CasWeigth", "وزن ترازو", "CasQnt", "تعداد ترازو",
                "CasPrice", "مبلغ ترازو", "SystemQntKhales", "مقدار صندوق", "SystemPriceKhales", "مبلغ صندوق", "QntDiff", "اختلاف مقدار", "PriceDiff", "اختلاف مبلغ");
            radGridView1.Columns["ComName"].Width = 200;
            foreach (string c in new[] { "CasPrice", "SystemPriceKhales", "PriceDiff" })
                radGridView1.Columns[c].FormatString = "{0:N0}";
            W.Window(this, 800, 450, "مقایسه فروش ترازو و صندوق", FrmCasComparisonReport_Load, radGridView1, pnlTop);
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
