namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmMessageOk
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            lblIcon = new System.Windows.Forms.Label();
            lblMessage = new System.Windows.Forms.Label();
            pnlButtons = new System.Windows.Forms.Panel();
            btnOk = new Telerik.WinControls.UI.RadButton();
            pnlButtons.SuspendLayout();
            SuspendLayout();
            // 
            // lblIcon
            // 
            lblIcon.Dock = System.Windows.Forms.DockStyle.Right;
            lblIcon.Font = new System.Drawing.Font("Font Awesome 6 Pro Light", 24F);
            lblIcon.Name = "lblIcon";
            lblIcon.Size = new System.Drawing.Size(90, 100);
            lblIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMessage
            // 
            lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            lblMessage.Name = "lblMessage";
            lblMessage.Padding = new System.Windows.Forms.Padding(10);
            lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlButtons
            // 
            pnlButtons.Controls.Add(btnOk);
            pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Padding = new System.Windows.Forms.Padding(10);
            pnlButtons.Size = new System.Drawing.Size(464, 56);
            // 
            // btnOk
            // 
            btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(150, 36);
            btnOk.Text = "تایید";
            btnOk.MouseEnter += btn_MouseEnter;
            btnOk.MouseLeave += btn_MouseLeave;
            // 
            // FrmMessageOk
            // 
            AcceptButton = btnOk;
            ClientSize = new System.Drawing.Size(464, 161);
            Controls.Add(lblMessage);
            Controls.Add(lblIcon);
            Controls.Add(pnlButtons);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmMessageOk";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += FrmMessageOk_Load;
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblIcon;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Panel pnlButtons;
        private Telerik.WinControls.UI.RadButton btnOk;
    }
}
