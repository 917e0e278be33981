namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmSearchSaleV1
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
            this.txtSearch = new Telerik.WinControls.UI.RadTextBox();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.SuspendLayout();
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.radGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radGridView1_KeyDown);
            this.radGridView1.DoubleClick += new System.EventHandler(this.radGridView1_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.txtSearch);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FrmSearchSaleV1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جستجوی کالا";
            this.Load += new System.EventHandler(this.FrmSearchSaleV1_Load);
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadTextBox txtSearch;
        public Telerik.WinControls.UI.RadGridView radGridView1;
    }
}
