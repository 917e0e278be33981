namespace ShopAcc._03Documents.CheckDocForms
{
    partial class FrmCheckMove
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
            this.components = new System.ComponentModel.Container();
            this.pnlHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.lblOrderYear = new System.Windows.Forms.Label();
            this.txtOrderYear = new Telerik.WinControls.UI.RadTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDate = new Telerik.WinControls.UI.RadTextBox();
            this.lblTafsili = new System.Windows.Forms.Label();
            this.cmbTafsili = new Telerik.WinControls.UI.RadDropDownList();
            this.lblSharh = new System.Windows.Forms.Label();
            this.txtSharh = new Telerik.WinControls.UI.RadTextBox();
            this.lblCheck = new System.Windows.Forms.Label();
            this.cmbCheck = new Telerik.WinControls.UI.RadDropDownList();
            this.btnInsertRow = new Telerik.WinControls.UI.RadButton();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnInsert = new Telerik.WinControls.UI.RadButton();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.btnPrev = new Telerik.WinControls.UI.RadButton();
            this.btnNext = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsOk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClose = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlHeader.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblOrderYear);
            this.pnlHeader.Controls.Add(this.txtOrderYear);
            this.pnlHeader.Controls.Add(this.lblDate);
            this.pnlHeader.Controls.Add(this.txtDate);
            this.pnlHeader.Controls.Add(this.lblTafsili);
            this.pnlHeader.Controls.Add(this.cmbTafsili);
            this.pnlHeader.Controls.Add(this.lblSharh);
            this.pnlHeader.Controls.Add(this.txtSharh);
            this.pnlHeader.Controls.Add(this.lblCheck);
            this.pnlHeader.Controls.Add(this.cmbCheck);
            this.pnlHeader.Controls.Add(this.btnInsertRow);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(6);
            this.pnlHeader.Size = new System.Drawing.Size(800, 84);
            // 
            // lblOrderYear
            // 
            this.lblOrderYear.Name = "lblOrderYear";
            this.lblOrderYear.Size = new System.Drawing.Size(50, 30);
            this.lblOrderYear.Text = "شماره";
            this.lblOrderYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOrderYear
            // 
            this.txtOrderYear.Name = "txtOrderYear";
            this.txtOrderYear.ReadOnly = true;
            this.txtOrderYear.Size = new System.Drawing.Size(60, 30);
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(50, 30);
            this.lblDate.Text = "تاریخ";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDate
            // 
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(100, 30);
            this.txtDate.Enter += new System.EventHandler(this.text_Enter);
            this.txtDate.Leave += new System.EventHandler(this.text_Leave);
            // 
            // lblTafsili
            // 
            this.lblTafsili.Name = "lblTafsili";
            this.lblTafsili.Size = new System.Drawing.Size(70, 30);
            this.lblTafsili.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTafsili
            // 
            this.cmbTafsili.Name = "cmbTafsili";
            this.cmbTafsili.Size = new System.Drawing.Size(200, 30);
            // 
            // lblSharh
            // 
            this.lblSharh.Name = "lblSharh";
            this.lblSharh.Size = new System.Drawing.Size(40, 30);
            this.lblSharh.Text = "شرح";
            this.lblSharh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSharh
            // 
            this.pnlHeader.SetFlowBreak(this.txtSharh, true);
            this.txtSharh.Name = "txtSharh";
            this.txtSharh.Size = new System.Drawing.Size(250, 30);
            this.txtSharh.Enter += new System.EventHandler(this.text_Enter);
            this.txtSharh.Leave += new System.EventHandler(this.text_Leave);
            // 
            // lblCheck
            // 
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Size = new System.Drawing.Size(50, 30);
            this.lblCheck.Text = "چک";
            this.lblCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCheck
            // 
            this.cmbCheck.Name = "cmbCheck";
            this.cmbCheck.Size = new System.Drawing.Size(340, 30);
            // 
            // btnInsertRow
            // 
            this.btnInsertRow.Name = "btnInsertRow";
            this.btnInsertRow.Size = new System.Drawing.Size(110, 30);
            this.btnInsertRow.Text = "ردیف جدید";
            this.btnInsertRow.Click += new System.EventHandler(this.btnInsertRow_Click);
            // 
            // radGridView1
            // 
            this.radGridView1.AllowEditRow = false;
            this.radGridView1.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.radGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnInsert);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnPrev);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new System.Windows.Forms.Padding(6);
            this.pnlButtons.Size = new System.Drawing.Size(800, 52);
            // 
            // btnInsert
            // 
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(100, 36);
            this.btnInsert.Text = "جدید";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnOk
            // 
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 36);
            this.btnOk.Text = "ذخیره";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 36);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(100, 36);
            this.btnPrev.Text = "قبلی";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 36);
            this.btnNext.Text = "بعدی";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 36);
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsOk, this.tsClose });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // tsOk
            // 
            this.tsOk.Name = "tsOk";
            this.tsOk.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsOk.Text = "ذخیره";
            this.tsOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tsClose
            // 
            this.tsClose.Name = "tsClose";
            this.tsClose.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.tsClose.Text = "خروج";
            this.tsClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmCheckMove
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlHeader);
            this.Name = "FrmCheckMove";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmCheckMove_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlHeader;
        private System.Windows.Forms.Label lblOrderYear;
        private Telerik.WinControls.UI.RadTextBox txtOrderYear;
        private System.Windows.Forms.Label lblDate;
        private Telerik.WinControls.UI.RadTextBox txtDate;
        private System.Windows.Forms.Label lblTafsili;
        private Telerik.WinControls.UI.RadDropDownList cmbTafsili;
        private System.Windows.Forms.Label lblSharh;
        private Telerik.WinControls.UI.RadTextBox txtSharh;
        private System.Windows.Forms.Label lblCheck;
        private Telerik.WinControls.UI.RadDropDownList cmbCheck;
        private Telerik.WinControls.UI.RadButton btnInsertRow;
        public Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private Telerik.WinControls.UI.RadButton btnInsert;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private Telerik.WinControls.UI.RadButton btnPrev;
        private Telerik.WinControls.UI.RadButton btnNext;
        private Telerik.WinControls.UI.RadButton btnClose;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsOk;
        private System.Windows.Forms.ToolStripMenuItem tsClose;
    }
}
