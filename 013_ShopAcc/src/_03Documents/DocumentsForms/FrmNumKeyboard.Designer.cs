namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmNumKeyboard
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
            this.txtNum = new Telerik.WinControls.UI.RadTextBox();
            this.tlpKeys = new System.Windows.Forms.TableLayoutPanel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // txtNum
            // 
            this.txtNum.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtNum.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtNum.Name = "txtNum";
            this.txtNum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNum_KeyDown);
            // 
            // tlpKeys
            // 
            this.tlpKeys.ColumnCount = 3;
            this.tlpKeys.RowCount = 4;
            for (int i = 0; i < 3; i++) this.tlpKeys.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            for (int i = 0; i < 4; i++) this.tlpKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpKeys.Font = new System.Drawing.Font("Tahoma", 16F);
            this.tlpKeys.Name = "tlpKeys";
            this.tlpKeys.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Height = 45;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnOk
            // 
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "تایید";
            this.btnOk.Width = 140;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Width = 140;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmNumKeyboard
            // 
            this.ClientSize = new System.Drawing.Size(300, 360);
            this.Controls.Add(this.tlpKeys);
            this.Controls.Add(this.txtNum);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmNumKeyboard";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صفحه کلید عددی";
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadTextBox txtNum;
        private System.Windows.Forms.TableLayoutPanel tlpKeys;
        private System.Windows.Forms.Panel pnlButtons;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
