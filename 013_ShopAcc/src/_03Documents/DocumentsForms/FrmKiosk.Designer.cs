namespace ShopAcc._03Documents.DocumentsForms
{
    partial class FrmKiosk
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlSubGroup = new System.Windows.Forms.Panel();
            this.cmsSubGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsCommodityAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsComImageAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsComImageDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlGroup = new System.Windows.Forms.Panel();
            this.cmsGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsGroupAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsGroupDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsGroupImageAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsGroupImageDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnPayment = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblPayablePrice = new System.Windows.Forms.Label();
            this.btnPaymentPointer = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTax = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsInsertRow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPrintFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPrintFish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsClose = new System.Windows.Forms.ToolStripMenuItem();
            this.office2019DarkTheme1 = new Telerik.WinControls.Themes.Office2019DarkTheme();
            this.office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.cmsSubGroup.SuspendLayout();
            this.cmsGroup.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlSubGroup);
            this.splitContainer1.Panel1.Controls.Add(this.pnlGroup);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Panel1.SizeChanged += new System.EventHandler(this.splitContainer1_Panel1_SizeChanged);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1096, 616);
            this.splitContainer1.SplitterDistance = 606;
            this.splitContainer1.TabIndex = 16;
            this.splitContainer1.SizeChanged += new System.EventHandler(this.splitContainer1_SizeChanged);
            // 
            // pnlSubGroup
            // 
            this.pnlSubGroup.AutoScroll = true;
            this.pnlSubGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSubGroup.ContextMenuStrip = this.cmsSubGroup;
            this.pnlSubGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSubGroup.Location = new System.Drawing.Point(0, 0);
            this.pnlSubGroup.Name = "pnlSubGroup";
            this.pnlSubGroup.Size = new System.Drawing.Size(454, 614);
            this.pnlSubGroup.TabIndex = 1;
            // 
            // cmsSubGroup
            // 
            this.cmsSubGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCommodityAdd,
            this.tsItemDelete,
            this.tsComImageAdd,
            this.tsComImageDelete});
            this.cmsSubGroup.Name = "cmsGroup";
            this.cmsSubGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsSubGroup.Size = new System.Drawing.Size(167, 92);
            // 
            // tsCommodityAdd
            // 
            this.tsCommodityAdd.Name = "tsCommodityAdd";
            this.tsCommodityAdd.Size = new System.Drawing.Size(166, 22);
            this.tsCommodityAdd.Text = "تخصیص کالا";
            this.tsCommodityAdd.Click += new System.EventHandler(this.tsCommodityAdd_Click);
            // 
            // tsItemDelete
            // 
            this.tsItemDelete.Name = "tsItemDelete";
            this.tsItemDelete.Size = new System.Drawing.Size(166, 22);
            this.tsItemDelete.Text = "حذف کالا";
            this.tsItemDelete.Click += new System.EventHandler(this.tsItemDelete_Click);
            // 
            // tsComImageAdd
            // 
            this.tsComImageAdd.Name = "tsComImageAdd";
            this.tsComImageAdd.Size = new System.Drawing.Size(166, 22);
            this.tsComImageAdd.Text = "تخصیص عکس کالا";
            this.tsComImageAdd.Click += new System.EventHandler(this.tsComImageAdd_Click);
            // 
            // tsComImageDelete
            // 
            this.tsComImageDelete.Name = "tsComImageDelete";
            this.tsComImageDelete.Size = new System.Drawing.Size(166, 22);
            this.tsComImageDelete.Text = "حذف عکس کالا";
            this.tsComImageDelete.Click += new System.EventHandler(this.tsComImageDelete_Click);
            // 
            // pnlGroup
            // 
            this.pnlGroup.AutoScroll = true;
            this.pnlGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGroup.ContextMenuStrip = this.cmsGroup;
            this.pnlGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlGroup.Location = new System.Drawing.Point(454, 0);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Size = new System.Drawing.Size(150, 614);
            this.pnlGroup.TabIndex = 0;
            // 
            // cmsGroup
            // 
            this.cmsGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsGroupAdd,
            this.tsGroupDelete,
            this.tsGroupImageAdd,
            this.tsGroupImageDelete});
            this.cmsGroup.Name = "cmsGroup";
            this.cmsGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsGroup.Size = new System.Drawing.Size(138, 92);
            // 
            // tsGroupAdd
            // 
            this.tsGroupAdd.Name = "tsGroupAdd";
            this.tsGroupAdd.Size = new System.Drawing.Size(137, 22);
            this.tsGroupAdd.Text = "افزودن گروه";
            this.tsGroupAdd.Click += new System.EventHandler(this.tsGroupAdd_Click);
            // 
            // tsGroupDelete
            // 
            this.tsGroupDelete.Name = "tsGroupDelete";
            this.tsGroupDelete.Size = new System.Drawing.Size(137, 22);
            this.tsGroupDelete.Text = "حذف گروه";
            this.tsGroupDelete.Click += new System.EventHandler(this.tsGroupDelete_Click);
            // 
            // tsGroupImageAdd
            // 
            this.tsGroupImageAdd.Name = "tsGroupImageAdd";
            this.tsGroupImageAdd.Size = new System.Drawing.Size(137, 22);
            this.tsGroupImageAdd.Text = "افزودن عکس";
            this.tsGroupImageAdd.Click += new System.EventHandler(this.tsGroupImageAdd_Click);
            // 
            // tsGroupImageDelete
            // 
            this.tsGroupImageDelete.Name = "tsGroupImageDelete";
            this.tsGroupImageDelete.Size = new System.Drawing.Size(137, 22);
            this.tsGroupImageDelete.Text = "حذف عکس";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radGridView1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(484, 379);
            this.panel4.TabIndex = 15;
            // 
            // radGridView1
            // 
            this.radGridView1.BackColor = System.Drawing.SystemColors.Control;
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radGridView1.MasterTemplate.EnableAlternatingRowColor = true;
            this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            // 
            // 
            // 
            this.radGridView1.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.radGridView1.RootElement.EnableElementShadow = false;
            this.radGridView1.RootElement.EnableHighlight = false;
            this.radGridView1.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            this.radGridView1.RootElement.HighlightColor = System.Drawing.Color.Silver;
            this.radGridView1.Size = new System.Drawing.Size(484, 379);
            this.radGridView1.TabIndex = 13;
            this.radGridView1.TabStop = false;
            this.radGridView1.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_CellFormatting);
            this.radGridView1.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rad_ViewCellFormatting);
            this.radGridView1.SelectionChanged += new System.EventHandler(this.radGridView1_SelectionChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 379);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 235);
            this.panel1.TabIndex = 14;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnPayment);
            this.panel3.Controls.Add(this.btnDelete);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 135);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(482, 98);
            this.panel3.TabIndex = 1;
            // 
            // btnPayment
            // 
            this.btnPayment.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPayment.Font = new System.Drawing.Font("IRANSansFaNum", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayment.Location = new System.Drawing.Point(0, 0);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(373, 98);
            this.btnPayment.TabIndex = 1;
            this.btnPayment.Text = "پرداخت";
            this.btnPayment.UseVisualStyleBackColor = false;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.LightSalmon;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("IRANSansFaNum", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(373, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(109, 98);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblPayablePrice);
            this.panel2.Controls.Add(this.btnPaymentPointer);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(482, 86);
            this.panel2.TabIndex = 0;
            // 
            // lblPayablePrice
            // 
            this.lblPayablePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPayablePrice.Font = new System.Drawing.Font("IRANSansFaNum", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayablePrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblPayablePrice.Location = new System.Drawing.Point(85, 0);
            this.lblPayablePrice.Name = "lblPayablePrice";
            this.lblPayablePrice.Size = new System.Drawing.Size(282, 86);
            this.lblPayablePrice.TabIndex = 1;
            this.lblPayablePrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPaymentPointer
            // 
            this.btnPaymentPointer.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPaymentPointer.Font = new System.Drawing.Font("Font Awesome 6 Pro Solid", 39.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPaymentPointer.ForeColor = System.Drawing.Color.Yellow;
            this.btnPaymentPointer.Location = new System.Drawing.Point(0, 0);
            this.btnPaymentPointer.Name = "btnPaymentPointer";
            this.btnPaymentPointer.Size = new System.Drawing.Size(85, 86);
            this.btnPaymentPointer.TabIndex = 2;
            this.btnPaymentPointer.Text = "arrow-circle-down";
            this.btnPaymentPointer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPaymentPointer.Visible = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("IRANSansFaNum", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(367, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 86);
            this.label1.TabIndex = 0;
            this.label1.Text = "مبلغ :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblTax);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.lblDiscount);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(482, 49);
            this.panel5.TabIndex = 2;
            // 
            // lblTax
            // 
            this.lblTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTax.Font = new System.Drawing.Font("IRANSansFaNum", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTax.Location = new System.Drawing.Point(8, 0);
            this.lblTax.Name = "lblTax";
            this.lblTax.Text = "0";
            this.lblTax.Size = new System.Drawing.Size(125, 49);
            this.lblTax.TabIndex = 3;
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Font = new System.Drawing.Font("IRANSansFaNum", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(133, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 49);
            this.label5.TabIndex = 2;
            this.label5.Text = "مالیات :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDiscount.Font = new System.Drawing.Font("IRANSansFaNum", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblDiscount.Location = new System.Drawing.Point(248, 0);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Text = "0";
            this.lblDiscount.Size = new System.Drawing.Size(119, 49);
            this.lblDiscount.TabIndex = 1;
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Font = new System.Drawing.Font("IRANSansFaNum", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(367, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 49);
            this.label4.TabIndex = 0;
            this.label4.Text = "تخفیف :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsInsert,
            this.tsInsertRow,
            this.tsDelete,
            this.tsOk,
            this.tsPayment,
            this.tsPrintFactor,
            this.tsPrintFish,
            this.tsClose});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 180);
            // 
            // tsInsert
            // 
            this.tsInsert.Name = "tsInsert";
            this.tsInsert.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsInsert.Size = new System.Drawing.Size(148, 22);
            this.tsInsert.Text = "جدید";
            // 
            // tsInsertRow
            // 
            this.tsInsertRow.Name = "tsInsertRow";
            this.tsInsertRow.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.tsInsertRow.Size = new System.Drawing.Size(148, 22);
            this.tsInsertRow.Text = "ردیف جدید";
            // 
            // tsDelete
            // 
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tsDelete.Size = new System.Drawing.Size(148, 22);
            this.tsDelete.Text = "حذف";
            // 
            // tsOk
            // 
            this.tsOk.Name = "tsOk";
            this.tsOk.Size = new System.Drawing.Size(148, 22);
            this.tsOk.Text = "تایید";
            // 
            // tsPayment
            // 
            this.tsPayment.Name = "tsPayment";
            this.tsPayment.Size = new System.Drawing.Size(148, 22);
            this.tsPayment.Text = "دریافت پرداخت";
            // 
            // tsPrintFactor
            // 
            this.tsPrintFactor.Name = "tsPrintFactor";
            this.tsPrintFactor.Size = new System.Drawing.Size(148, 22);
            this.tsPrintFactor.Text = "چاپ فاکتور";
            // 
            // tsPrintFish
            // 
            this.tsPrintFish.Name = "tsPrintFish";
            this.tsPrintFish.Size = new System.Drawing.Size(148, 22);
            this.tsPrintFish.Text = "چاپ فیش";
            // 
            // tsClose
            // 
            this.tsClose.Name = "tsClose";
            this.tsClose.Size = new System.Drawing.Size(148, 22);
            this.tsClose.Text = "خروج";
            // 
            // FrmKiosk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 616);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FrmKiosk";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "کیوسک";
            this.ThemeName = "Office2019Dark";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmKiosk_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.cmsSubGroup.ResumeLayout(false);
            this.cmsGroup.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnlSubGroup;
        private System.Windows.Forms.Panel pnlGroup;
        private System.Windows.Forms.ContextMenuStrip cmsGroup;
        private System.Windows.Forms.ToolStripMenuItem tsGroupAdd;
        private System.Windows.Forms.ContextMenuStrip cmsSubGroup;
        private System.Windows.Forms.ToolStripMenuItem tsCommodityAdd;
        public Telerik.WinControls.UI.RadGridView radGridView1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsInsert;
        private System.Windows.Forms.ToolStripMenuItem tsInsertRow;
        private System.Windows.Forms.ToolStripMenuItem tsDelete;
        private System.Windows.Forms.ToolStripMenuItem tsOk;
        private System.Windows.Forms.ToolStripMenuItem tsPayment;
        private System.Windows.Forms.ToolStripMenuItem tsPrintFactor;
        private System.Windows.Forms.ToolStripMenuItem tsPrintFish;
        private System.Windows.Forms.ToolStripMenuItem tsClose;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnPayment;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblPayablePrice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem tsItemDelete;
        private System.Windows.Forms.ToolStripMenuItem tsGroupDelete;
        private System.Windows.Forms.ToolStripMenuItem tsGroupImageAdd;
        private System.Windows.Forms.ToolStripMenuItem tsGroupImageDelete;
        private System.Windows.Forms.ToolStripMenuItem tsComImageAdd;
        private System.Windows.Forms.ToolStripMenuItem tsComImageDelete;
        private System.Windows.Forms.Label btnPaymentPointer;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.Themes.Office2019DarkTheme office2019DarkTheme1;
        private Telerik.WinControls.Themes.Office2019LightTheme office2019LightTheme1;
    }
}
