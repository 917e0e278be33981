namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmTotalPayed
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
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.lblPayablePrice = new System.Windows.Forms.Label();
            this.cmbCash = new System.Windows.Forms.ComboBox();
            this.txtCash = new Telerik.WinControls.UI.RadTextBox();
            this.cmbPos = new System.Windows.Forms.ComboBox();
            this.txtPos = new Telerik.WinControls.UI.RadTextBox();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 2;
            this.tlp.RowCount = 4;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Name = "tlp";
            this.tlp.Controls.Add(new System.Windows.Forms.Label { Text = "مبلغ قابل پرداخت :", Dock = System.Windows.Forms.DockStyle.Fill }, 0, 0);
            this.tlp.Controls.Add(this.lblPayablePrice, 1, 0);
            this.tlp.Controls.Add(this.cmbCash, 0, 1);
            this.tlp.Controls.Add(this.txtCash, 1, 1);
            this.tlp.Controls.Add(this.cmbPos, 0, 2);
            this.tlp.Controls.Add(this.txtPos, 1, 2);
            this.tlp.Controls.Add(this.btnOk, 0, 3);
            this.tlp.Controls.Add(this.btnCancel, 1, 3);
            // 
            // controls
            // 
            this.lblPayablePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPayablePrice.Name = "lblPayablePrice";
            this.cmbCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCash.Name = "cmbCash";
            this.txtCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCash.Name = "txtCash";
            this.txtCash.TextChanged += new System.EventHandler(this.txtCash_TextChanged);
            this.cmbPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPos.Name = "cmbPos";
            this.txtPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPos.Name = "txtPos";
            this.txtPos.TextChanged += new System.EventHandler(this.txtPos_TextChanged);
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmTotalPayed
            // 
            this.ClientSize = new System.Drawing.Size(420, 180);
            this.Controls.Add(this.tlp);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "FrmTotalPayed";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسویه ترکیبی";
            this.Load += new System.EventHandler(this.FrmTotalPayed_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Label lblPayablePrice;
        private System.Windows.Forms.ComboBox cmbCash;
        private Telerik.WinControls.UI.RadTextBox txtCash;
        private System.Windows.Forms.ComboBox cmbPos;
        private Telerik.WinControls.UI.RadTextBox txtPos;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
