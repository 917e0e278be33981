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
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.lblAdvertising = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.lblPayablePrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPayablePrice.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            this.lblPayablePrice.Height = 70;
            this.lblPayablePrice.Name = "lblPayablePrice";
            this.lblPayablePrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.picLogo.Height = 100;
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.lblStoreName.AutoSize = true;
            this.lblStoreName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStoreName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblStoreName.Name = "lblStoreName";
            this.lblAdvertising.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAdvertising.Height = 40;
            this.lblAdvertising.Name = "lblAdvertising";
            this.lblAdvertising.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWeight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblWeight.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblWeight.Height = 50;
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWeight.Visible = false;
            this.tmRefresh.Enabled = true;
            this.tmRefresh.Interval = 500;
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.lblPayablePrice);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lblAdvertising);
            this.Controls.Add(this.lblStoreName);
            this.Controls.Add(this.picLogo);
            this.Font = new System.Drawing.Font("Tahoma", 14F);
            this.Name = "FrmCashSale2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "فاکتور مشتری";
            this.Load += new System.EventHandler(this.FrmCashSale2_Load);
            this.ResumeLayout(false);
        }

        public Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.Label lblPayablePrice;
        private System.Windows.Forms.Timer tmRefresh;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label lblStoreName;
        private System.Windows.Forms.Label lblAdvertising;
        private System.Windows.Forms.Label lblWeight;
    }
}
