namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmMessageExit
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
            btnYes = new Telerik.WinControls.UI.RadButton();
            btnNo = new Telerik.WinControls.UI.RadButton();
            chkBackup = new Telerik.WinControls.UI.RadCheckBox();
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
            pnlButtons.Controls.Add(btnNo);
            pnlButtons.Controls.Add(btnYes);
            pnlButtons.Controls.Add(chkBackup);
            pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Padding = new System.Windows.Forms.Padding(10);
            pnlButtons.Size = new System.Drawing.Size(464, 56);
            // 
            // btnYes
            // 
            btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            btnYes.Dock = System.Windows.Forms.DockStyle.Right;
            btnYes.Name = "btnYes";
            btnYes.Size = new System.Drawing.Size(150, 36);
            btnYes.Text = "خروج";
            btnYes.MouseEnter += btn_MouseEnter;
            btnYes.MouseLeave += btn_MouseLeave;
            // 
            // btnNo
            // 
            btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            btnNo.Dock = System.Windows.Forms.DockStyle.Right;
            btnNo.Name = "btnNo";
            btnNo.Size = new System.Drawing.Size(150, 36);
            btnNo.Text = "انصراف";
            btnNo.MouseEnter += btn_MouseEnter;
            btnNo.MouseLeave += btn_MouseLeave;
            // 
            // chkBackup
            // 
            chkBackup.Dock = System.Windows.Forms.DockStyle.Left;
            chkBackup.Name = "chkBackup";
            chkBackup.Size = new System.Drawing.Size(180, 36);
            chkBackup.Text = "تهیه نسخه پشتیبان";
            // 
            // FrmMessageExit
            // 
            AcceptButton = btnYes;
            CancelButton = btnNo;
            ClientSize = new System.Drawing.Size(464, 161);
            Controls.Add(lblMessage);
            Controls.Add(lblIcon);
            Controls.Add(pnlButtons);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmMessageExit";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += FrmMessageExit_Load;
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblIcon;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Panel pnlButtons;
        private Telerik.WinControls.UI.RadButton btnYes;
        private Telerik.WinControls.UI.RadButton btnNo;
        private Telerik.WinControls.UI.RadCheckBox chkBackup;
    }
}
