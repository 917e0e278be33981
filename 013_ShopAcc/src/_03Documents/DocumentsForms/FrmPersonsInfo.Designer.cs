namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmPersonsInfo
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
            this.tlpInfo = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsClose = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // tlpInfo
            // 
            this.tlpInfo.ColumnCount = 2;
            this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpInfo.Name = "tlpInfo";
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.Height = 40;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsClose });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.tsClose.Name = "tsClose";
            this.tsClose.ShortcutKeys = System.Windows.Forms.Keys.Escape;
            this.tsClose.Text = "بستن";
            this.tsClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmPersonsInfo
            // 
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.tlpInfo);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FrmPersonsInfo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات طرف حساب";
            this.Load += new System.EventHandler(this.FrmPersonsInfo_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpInfo;
        private Telerik.WinControls.UI.RadButton btnClose;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsClose;
    }
}
