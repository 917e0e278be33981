namespace ShopAcc._02Definition.DefinitionForms
{
    partial class FrmPersonsGroup
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlEditButton = new System.Windows.Forms.Panel();
            pnlCancel = new System.Windows.Forms.Panel();
            lblCancelShortcut = new System.Windows.Forms.Label();
            lblCancel = new System.Windows.Forms.Label();
            btnCancel = new System.Windows.Forms.Label();
            pnlOk = new System.Windows.Forms.Panel();
            lblOkShortcut = new System.Windows.Forms.Label();
            lblOk = new System.Windows.Forms.Label();
            btnOk = new System.Windows.Forms.Label();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            tsOk = new System.Windows.Forms.ToolStripMenuItem();
            tsCancel = new System.Windows.Forms.ToolStripMenuItem();
            panel1 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            txtName = new Telerik.WinControls.UI.RadTextBox();
            label1 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            office2019DarkTheme1 = new Telerik.WinControls.Themes.Office2019DarkTheme();
            pnlEditButton.SuspendLayout();
            pnlCancel.SuspendLayout();
            pnlOk.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // pnlEditButton
            // 
            pnlEditButton.Controls.Add(pnlCancel);
            pnlEditButton.Controls.Add(pnlOk);
            pnlEditButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlEditButton.Location = new System.Drawing.Point(0, 83);
            pnlEditButton.Name = "pnlEditButton";
            pnlEditButton.Size = new System.Drawing.Size(460, 101);
            pnlEditButton.TabIndex = 4;
            // 
            // pnlCancel
            // 
            pnlCancel.Controls.Add(lblCancelShortcut);
            pnlCancel.Controls.Add(lblCancel);
            pnlCancel.Controls.Add(btnCancel);
            pnlCancel.Dock = System.Windows.Forms.DockStyle.Right;
            pnlCancel.Location = new System.Drawing.Point(286, 0);
            pnlCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            pnlCancel.Name = "pnlCancel";
            pnlCancel.Size = new System.Drawing.Size(87, 101);
            pnlCancel.TabIndex = 26;
            // 
            // lblCancelShortcut
            // 
            lblCancelShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            lblCancelShortcut.Location = new System.Drawing.Point(0, 78);
            lblCancelShortcut.Name = "lblCancelShortcut";
            lblCancelShortcut.Size = new System.Drawing.Size(87, 21);
            lblCancelShortcut.TabIndex = 21;
            lblCancelShortcut.Text = "جدید";
            lblCancelShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCancel
            // 
            lblCancel.Dock = System.Windows.Forms.DockStyle.Top;
            lblCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lblCancel.Location = new System.Drawing.Point(0, 57);
            lblCancel.Name = "lblCancel";
            lblCancel.Size = new System.Drawing.Size(87, 21);
            lblCancel.TabIndex = 18;
            lblCancel.Text = "انصراف";
            lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = true;
            btnCancel.Dock = System.Windows.Forms.DockStyle.Top;
            btnCancel.Font = new System.Drawing.Font("Font Awesome 6 Pro Light", 42.75F);
            btnCancel.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnCancel.Location = new System.Drawing.Point(0, 0);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(82, 57);
            btnCancel.TabIndex = 20;
            btnCancel.Text = "window-close";
            btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnCancel.Click += btnCancel_Click;
            btnCancel.MouseLeave += btn_MouseLeave;
            btnCancel.MouseHover += btn_MouseHover;
            // 
            // pnlOk
            // 
            pnlOk.Controls.Add(lblOkShortcut);
            pnlOk.Controls.Add(lblOk);
            pnlOk.Controls.Add(btnOk);
            pnlOk.Dock = System.Windows.Forms.DockStyle.Right;
            pnlOk.Location = new System.Drawing.Point(373, 0);
            pnlOk.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            pnlOk.Name = "pnlOk";
            pnlOk.Size = new System.Drawing.Size(87, 101);
            pnlOk.TabIndex = 22;
            // 
            // lblOkShortcut
            // 
            lblOkShortcut.Dock = System.Windows.Forms.DockStyle.Top;
            lblOkShortcut.Location = new System.Drawing.Point(0, 78);
            lblOkShortcut.Name = "lblOkShortcut";
            lblOkShortcut.Size = new System.Drawing.Size(87, 21);
            lblOkShortcut.TabIndex = 18;
            lblOkShortcut.Text = "جدید";
            lblOkShortcut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOk
            // 
            lblOk.Dock = System.Windows.Forms.DockStyle.Top;
            lblOk.Location = new System.Drawing.Point(0, 57);
            lblOk.Name = "lblOk";
            lblOk.Size = new System.Drawing.Size(87, 21);
            lblOk.TabIndex = 17;
            lblOk.Text = "ذخیره";
            lblOk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnOk
            // 
            btnOk.AutoSize = true;
            btnOk.Dock = System.Windows.Forms.DockStyle.Top;
            btnOk.Font = new System.Drawing.Font("Font Awesome 6 Pro Solid", 42.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnOk.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnOk.Location = new System.Drawing.Point(0, 0);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 57);
            btnOk.TabIndex = 16;
            btnOk.Text = "check-square";
            btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnOk.Click += btnOk_Click;
            btnOk.MouseLeave += btn_MouseLeave;
            btnOk.MouseHover += btn_MouseHover;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsOk, tsCancel });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Size = new System.Drawing.Size(137, 48);
            // 
            // tsOk
            // 
            tsOk.Name = "tsOk";
            tsOk.ShortcutKeys = System.Windows.Forms.Keys.F2;
            tsOk.Size = new System.Drawing.Size(136, 22);
            tsOk.Text = "تایید";
            // 
            // tsCancel
            // 
            tsCancel.Name = "tsCancel";
            tsCancel.ShortcutKeys = System.Windows.Forms.Keys.F10;
            tsCancel.Size = new System.Drawing.Size(136, 22);
            tsCancel.Text = "انصراف";
            // 
            // panel1
            // 
            panel1.Controls.Add(panel4);
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(panel2);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(460, 83);
            panel1.TabIndex = 5;
            // 
            // panel4
            // 
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            panel4.Location = new System.Drawing.Point(0, 45);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(460, 13);
            panel4.TabIndex = 2;
            // 
            // panel3
            // 
            panel3.Controls.Add(txtName);
            panel3.Controls.Add(label1);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 13);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(460, 32);
            panel3.TabIndex = 1;
            // 
            // txtName
            // 
            txtName.Dock = System.Windows.Forms.DockStyle.Right;
            txtName.Location = new System.Drawing.Point(30, 0);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(343, 32);
            txtName.TabIndex = 1;
            txtName.Paint += txt_Paint;
            txtName.Enter += text_Enter;
            txtName.KeyDown += text_KeyDown;
            txtName.Leave += text_Leave;
            // 
            // label1
            // 
            label1.Dock = System.Windows.Forms.DockStyle.Right;
            label1.Location = new System.Drawing.Point(373, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(87, 32);
            label1.TabIndex = 0;
            label1.Text = "عنوان :";
            label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(460, 13);
            panel2.TabIndex = 0;
            // 
            // FrmPersonsGroup
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(460, 184);
            Controls.Add(panel1);
            Controls.Add(pnlEditButton);
            Name = "FrmPersonsGroup";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "تعریف گروه طرف حسابها";
            ThemeName = "Office2019Dark";
            Load += FrmPersonsGroup_Load;
            pnlEditButton.ResumeLayout(false);
            pnlCancel.ResumeLayout(false);
            pnlCancel.PerformLayout();
            pnlOk.ResumeLayout(false);
            pnlOk.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlEditButton;
        private System.Windows.Forms.Panel pnlCancel;
        private System.Windows.Forms.Label lblCancelShortcut;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Panel pnlOk;
        private System.Windows.Forms.Label lblOkShortcut;
        private System.Windows.Forms.Label lblOk;
        private System.Windows.Forms.Label btnOk;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsOk;
        private System.Windows.Forms.ToolStripMenuItem tsCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.Themes.Office2019LightTheme office2019LightTheme1;
        private Telerik.WinControls.Themes.Office2019DarkTheme office2019DarkTheme1;
    }
}
