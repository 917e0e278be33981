using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmKharidList
    {
        private void InitializeComponent()
        {
            this.contextMenuStrip1 = new ContextMenuStrip();
            this.contextMenuStrip1.Items.Add(new ToolStripMenuItem("نمایش", null, this.btnRefresh_Click, "tsRefresh"));
            this.radGridView1 = new RadGridView();
            this.radGridView1.CellDoubleClick += this.radGridView1_CellDoubleClick;
            InvoiceLayout.List(this, "لیست فاکتورهای خرید", radGridView1, contextMenuStrip1, txtFromDate = new RadTextBox(), txtToDate = new RadTextBox(), btnRefresh = new RadButton());
            this.btnRefresh.Click += this.btnRefresh_Click;
            this.Name = "FrmKharidList";
            this.Load += this.FrmKharidList_Load;
        }

        public ContextMenuStrip contextMenuStrip1;
        public RadGridView radGridView1;
        private RadTextBox txtFromDate, txtToDate;
        private RadButton btnRefresh;
    }
}
