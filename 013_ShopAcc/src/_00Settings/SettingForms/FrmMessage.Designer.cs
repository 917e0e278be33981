namespace ShopAcc._00Settings.SettingForms
{
    partial class FrmMessage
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
            pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Padding = new System.Windows.Forms.Padding(10);
            pnlButtons.Size = new System.Drawing.Size(464, 56);
            // 
            // FrmMessage
            // 
            ClientSize = new System.Drawing.Size(464, 161);
            Controls.Add(lblMessage);
            Controls.Add(lblIcon);
            Controls.Add(pnlButtons);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmMessage";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += FrmMessage_Load;
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblIcon;
        private System.Windows.Forms.Label lblMessage;
        protected System.Windows.Forms.Panel pnlButtons;
    }
}
