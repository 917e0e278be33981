using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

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
            contextMenuStrip1 = W.Shortcuts(components, tsInsert = W.Item("جدید", Keys.F2, btnInsert_Click), tsEdit = W.Item("ویرایش", Keys.F3, btnEdit_Click),
                tsDelete = W.Item("حذف", Keys.F4, btnDelete_Click), tsRefresh = W.Item("بازخوانی", Keys.F5, btnRefresh_Click));
            pnlTop = W.Bar(DockStyle.Top, 40, lblFromDate = W.DateCaption("از تاریخ :"), txtFromDate = W.Named(new RadTextBox(), "txtFromDate", 100),
                lblToDate = W.DateCaption("تا تاریخ :"), txtToDate = W.Named(new RadTextBox(), "txtToDate", 100), btnRefresh = W.Button("btnRefresh", "بازخوانی", btnRefresh_Click),
                btnInsert = W.Button("btnInsert", "جدید", btnInsert_Click), btnEdit = W.Button("btnEdit", "ویرایش", btnEdit_Click),
                btnDelete = W.Button("btnDelete", "حذف", btnDelete_Click), btnClose = W.Button("btnClose", "خروج", btnClose_Click));
            radGridView1 = W.Grid(contextMenuStrip1, true, "ID", null, "OrderYear", "شماره سند", "RecordDate", "تاریخ", "Sharh", "شرح", "Quantity", "مقدار", "Price", "مبلغ");
            radGridView1.Columns["Sharh"].Width = 300;
            radGridView1.Columns["Price"].FormatString = "{0:N0}";
            radGridView1.SummaryRowsBottom.Add(new GridViewSummaryRowItem {
                new GridViewSummaryItem("Quantity", "{0:N0}", GridAggregateFunction.Sum), new GridViewSummaryItem("Price", "{0:N0}", GridAggregateFunction.Sum) });
            radGridView1.CellDoubleClick += (s, e) => btnEdit_Click(s, e);
            W.Window(this, 800, 450, "", FrmDocList_Load, radGridView1, pnlTop);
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
