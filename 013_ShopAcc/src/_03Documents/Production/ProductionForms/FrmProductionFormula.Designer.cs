using System.Windows.Forms;
using Telerik.WinControls.UI;
using W = ShopAcc._03Documents.WindowLayout;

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
            contextMenuStrip1 = W.Shortcuts(components, W.Item("درج ردیف", Keys.F3, btnInsertRow_Click), W.Item("حذف ردیف", Keys.F4, btnDeleteRow_Click),
                W.Item("ذخیره", Keys.F2, btnOk_Click));
            pnlHeader = W.Bar(DockStyle.Top, 40, W.Text("محصول :"), cmbProduct = W.List("cmbProduct", 250),
                W.Text("دستمزد :"), txtDastmozd = W.Named(new RadTextBox(), "txtDastmozd", 100), W.Text("سربار :"), txtHazine = W.Named(new RadTextBox(), "txtHazine", 100));
            cmbProduct.SelectedIndexChanged += cmbProduct_SelectedIndexChanged;
            pnlRow = W.Bar(DockStyle.Top, 36, W.Text("ماده اولیه :"), cmbCommodity = W.List("cmbCommodity", 250), W.Text("مقدار :"),
                txtQuantity = W.Named(new RadTextBox(), "txtQuantity", 80), btnInsertRow = W.Button("btnInsertRow", "درج ردیف", btnInsertRow_Click),
                btnDeleteRow = W.Button("btnDeleteRow", "حذف ردیف", btnDeleteRow_Click));
            radGridView1 = W.Grid(contextMenuStrip1, false, "CommodityID", null, "CommodityName", "ماده اولیه", "Quantity", "مقدار برای یک واحد");
            pnlButtons = W.Bar(DockStyle.Bottom, 40, btnOk = W.Button("btnOk", "ذخیره", btnOk_Click), btnClose = W.Button("btnClose", "خروج", btnClose_Click));
            W.Window(this, 800, 450, "فرمول تولید", FrmProductionFormula_Load, radGridView1, pnlRow, pnlHeader, pnlButtons);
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
