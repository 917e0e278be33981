namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmEnteghalEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlFields = new System.Windows.Forms.TableLayoutPanel();
            txtRecordDate = new Telerik.WinControls.UI.RadTextBox();
            cmbFrom = new System.Windows.Forms.ComboBox();
            cmbTo = new System.Windows.Forms.ComboBox();
            txtPrice = new Telerik.WinControls.UI.RadTextBox();
            txtSharh = new Telerik.WinControls.UI.RadTextBox();
            pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            btnOk = new Telerik.WinControls.UI.RadButton();
            btnCancel = new Telerik.WinControls.UI.RadButton();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            lblFrom = new System.Windows.Forms.Label();
            lblTo = new System.Windows.Forms.Label();
            // 
            // pnlFields
            // 
            pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlFields.ColumnCount = 2;
            pnlFields.Controls.Add(new System.Windows.Forms.Label { Text = "تاریخ :", AutoSize = true }, 0, 0);
            pnlFields.Controls.Add(txtRecordDate, 1, 0);
            pnlFields.Controls.Add(lblFrom, 0, 1);
            pnlFields.Controls.Add(cmbFrom, 1, 1);
            pnlFields.Controls.Add(lblTo, 0, 2);
            pnlFields.Controls.Add(cmbTo, 1, 2);
            pnlFields.Controls.Add(new System.Windows.Forms.Label { Text = "مبلغ :", AutoSize = true }, 0, 3);
            pnlFields.Controls.Add(txtPrice, 1, 3);
            pnlFields.Controls.Add(new System.Windows.Forms.Label { Text = "شرح :", AutoSize = true }, 0, 4);
            pnlFields.Controls.Add(txtSharh, 1, 4);
            lblFrom.Text = "از حساب :";
            lblFrom.AutoSize = true;
            lblTo.Text = "به حساب :";
            lblTo.AutoSize = true;
            txtRecordDate.Name = "txtRecordDate";
            txtRecordDate.Width = 120;
            cmbFrom.Name = "cmbFrom";
            cmbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFrom.Width = 300;
            cmbTo.Name = "cmbTo";
            cmbTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTo.Width = 300;
            txtPrice.Name = "txtPrice";
            txtPrice.Width = 200;
            txtSharh.Name = "txtSharh";
            txtSharh.Width = 300;
            // 
            // pnlButtons
            // 
            pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlButtons.Height = 40;
            pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] { btnOk, btnCancel });
            btnOk.Name = "btnOk";
            btnOk.Text = "ذخیره";
            btnOk.Click += btnOk_Click;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "انصراف";
            btnCancel.Click += btnCancel_Click;
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Items.Add(new System.Windows.Forms.ToolStripMenuItem("ذخیره", null, btnOk_Click, System.Windows.Forms.Keys.F2));
            contextMenuStrip1.Items.Add(new System.Windows.Forms.ToolStripMenuItem("انصراف", null, btnCancel_Click, System.Windows.Forms.Keys.F10));
            // 
            // FrmEnteghalEdit
            // 
            ClientSize = new System.Drawing.Size(480, 260);
            Controls.Add(pnlFields);
            Controls.Add(pnlButtons);
            ContextMenuStrip = contextMenuStrip1;
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ثبت انتقال وجه";
            Load += FrmEnteghalEdit_Load;
        }

        private System.Windows.Forms.TableLayoutPanel pnlFields;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        protected System.Windows.Forms.Label lblFrom;
        protected System.Windows.Forms.Label lblTo;
        protected Telerik.WinControls.UI.RadTextBox txtRecordDate;
        protected System.Windows.Forms.ComboBox cmbFrom;
        protected System.Windows.Forms.ComboBox cmbTo;
        protected Telerik.WinControls.UI.RadTextBox txtPrice;
        protected Telerik.WinControls.UI.RadTextBox txtSharh;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
