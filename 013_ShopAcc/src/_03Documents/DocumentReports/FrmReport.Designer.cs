using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

namespace ShopAcc._03Documents.DocumentReports
{
    partial class FrmReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.contextMenuStrip1 = W.Menu(this.components, tsRefresh = W.Item("tsRefresh", Keys.F5, "نمایش گزارش", this.btnRefresh_Click),
                tsPrint = W.Item("tsPrint", Keys.F8, "چاپ", this.btnPrint_Click), tsClose = W.Item("tsClose", Keys.F10, "خروج", this.btnClose_Click));
            this.pnlFilter = W.Flow("pnlFilter", DockStyle.Top, 46, W.Dates(this.text_Enter, this.text_Leave, out lblFromDate, out txtFromDate, out lblToDate, out txtToDate));
            this.pnlFilter.Controls.Add(lblFilter = W.Caption("lblFilter", 90, null));
            this.pnlFilter.Controls.Add(cmbFilter = W.Box(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cmbFilter", 200, this.text_Enter, this.text_Leave));
            this.radGridView1 = W.Grid(this.contextMenuStrip1);
            this.radGridView1.AllowUserToDeleteRows = false;
            this.pnlButtons = W.Flow("pnlButtons", DockStyle.Bottom, 52,
                btnRefresh = W.Button("btnRefresh", 110, 36, "نمایش گزارش", this.btnRefresh_Click), btnPreview = W.Button("btnPreview", 110, 36, "پیش نمایش", this.btnPreview_Click),
                btnPrint = W.Button("btnPrint", 110, 36, "چاپ", this.btnPrint_Click), btnClose = W.Button("btnClose", 110, 36, "خروج", this.btnClose_Click));
            W.Window(this, "FrmReport", this.contextMenuStrip1, this.FrmReport_Load, radGridView1, pnlButtons, pnlFilter);
            this.ResumeLayout(false);
        }

        private FlowLayoutPanel pnlFilter, pnlButtons;
        private Label lblFromDate, lblToDate, lblFilter;
        private RadTextBox txtFromDate, txtToDate;
        private ComboBox cmbFilter;
        private RadButton btnRefresh, btnPreview, btnPrint, btnClose;
        public RadGridView radGridView1;
        public ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsRefresh, tsPrint, tsClose;
    }
}
