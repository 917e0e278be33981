namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmCashSale2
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
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.lblPayablePrice = new System.Windows.Forms.Label();
            this.tmRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.lblPayablePrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPayablePrice.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            this.lblPayablePrice.Height = 70;
            this.lblPayablePrice.Name = "lblPayablePrice";
            this.lblPayablePrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tmRefresh.Enabled = true;
            this.tmRefresh.Interval = 500;
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.lblPayablePrice);
            this.Font = new System.Drawing.Font("Tahoma", 14F);
            this.Name = "FrmCashSale2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "فاکتور مشتری";
            this.ResumeLayout(false);
        }

        public Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.Label lblPayablePrice;
        private System.Windows.Forms.Timer tmRefresh;
    }
}
