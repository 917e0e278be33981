using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

namespace ShopAcc._03Documents.CheckDocForms
{
    partial class FrmCheckList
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
            this.contextMenuStrip1 = W.Menu(this.components, tsRefresh = W.Item("tsRefresh", Keys.F5, "بازخوانی", this.btnRefresh_Click),
                tsClose = W.Item("tsClose", Keys.F10, "خروج", this.btnClose_Click));
            this.pnlFilter = W.Flow("pnlFilter", DockStyle.Top, 46, W.Dates(this.text_Enter, this.text_Leave, out lblFromDate, out txtFromDate, out lblToDate, out txtToDate));
            this.pnlFilter.Controls.Add(btnShowReport = W.Button("btnShowReport", 110, 30, "نمایش گزارش", this.btnRefresh_Click));
            this.pnlFilter.Visible = false;
            this.radGridView1 = W.Grid(this.contextMenuStrip1);
            this.radGridView1.AllowUserToDeleteRows = false;
            this.radGridView1.CellDoubleClick += this.btnEdit_Click;
            this.pnlButtons = W.Flow("pnlButtons", DockStyle.Bottom, 52,
                btnInsert = W.Button("btnInsert", 100, 36, "جدید", this.btnInsert_Click), btnEdit = W.Button("btnEdit", 100, 36, "ویرایش", this.btnEdit_Click),
                btnDelete = W.Button("btnDelete", 100, 36, "حذف", this.btnDelete_Click), btnRefresh = W.Button("btnRefresh", 100, 36, "بازخوانی", this.btnRefresh_Click),
                btnClose = W.Button("btnClose", 100, 36, "خروج", this.btnClose_Click));
            W.Window(this, "FrmCheckList", this.contextMenuStrip1, this.FrmCheckList_Load, radGridView1, pnlButtons, pnlFilter);
            this.ResumeLayout(false);
        }

        private FlowLayoutPanel pnlFilter, pnlButtons;
        private Label lblFromDate, lblToDate;
        private RadTextBox txtFromDate, txtToDate;
        private RadButton btnShowReport, btnInsert, btnEdit, btnDelete, btnRefresh, btnClose;
        public RadGridView radGridView1;
        public ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsRefresh, tsClose;
    }
}
