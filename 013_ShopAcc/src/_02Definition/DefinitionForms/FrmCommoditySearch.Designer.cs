namespace ShopAcc._02Definition.DefinitionForms
{
    public class FrmCommoditySearch : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Constructor for the commodity search form.
        /// </summary>
        public FrmCommoditySearch()
        {
            InitializeComponent();
        }

        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkIsTax;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.NumericUpDown numDiscountPercent;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.TextBox txtHamkarPrice;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtMajorPrice;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.TextBox txtSalePrice;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtKharidPrice;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMojudi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbSize;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbColor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel10;
        public Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.TextBox txtPayablePrice;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtTotalPrice;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.TextBox txtTotalTax;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtTotalDiscount;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.ListBox lstKharidPrice;
        private System.Windows.Forms.ListBox lstSalePrice;
        private System.Windows.Forms.ListBox lstHamkarPrice;
        private System.Windows.Forms.ListBox lstMajorPrice;
        private Telerik.WinControls.Themes.Office2019LightTheme office2019LightTheme1;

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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            panel5 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            panel8 = new System.Windows.Forms.Panel();
            radGridView1 = new Telerik.WinControls.UI.RadGridView();
            panel6 = new System.Windows.Forms.Panel();
            label21 = new System.Windows.Forms.Label();
            txtSearch = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            panel9 = new System.Windows.Forms.Panel();
            panel27 = new System.Windows.Forms.Panel();
            txtPayablePrice = new System.Windows.Forms.TextBox();
            label34 = new System.Windows.Forms.Label();
            txtTotalPrice = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            panel26 = new System.Windows.Forms.Panel();
            panel25 = new System.Windows.Forms.Panel();
            txtTotalTax = new System.Windows.Forms.TextBox();
            label31 = new System.Windows.Forms.Label();
            txtTotalDiscount = new System.Windows.Forms.TextBox();
            label32 = new System.Windows.Forms.Label();
            panel24 = new System.Windows.Forms.Panel();
            panel21 = new System.Windows.Forms.Panel();
            txtTax = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            chkIsTax = new System.Windows.Forms.CheckBox();
            label29 = new System.Windows.Forms.Label();
            panel20 = new System.Windows.Forms.Panel();
            panel19 = new System.Windows.Forms.Panel();
            txtDiscount = new System.Windows.Forms.TextBox();
            numDiscountPercent = new System.Windows.Forms.NumericUpDown();
            label23 = new System.Windows.Forms.Label();
            txtQuantity = new System.Windows.Forms.TextBox();
            label28 = new System.Windows.Forms.Label();
            panel18 = new System.Windows.Forms.Panel();
            panel17 = new System.Windows.Forms.Panel();
            txtHamkarPrice = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            txtMajorPrice = new System.Windows.Forms.TextBox();
            label27 = new System.Windows.Forms.Label();
            panel16 = new System.Windows.Forms.Panel();
            panel15 = new System.Windows.Forms.Panel();
            txtSalePrice = new System.Windows.Forms.TextBox();
            label24 = new System.Windows.Forms.Label();
            txtKharidPrice = new System.Windows.Forms.TextBox();
            label25 = new System.Windows.Forms.Label();
            panel14 = new System.Windows.Forms.Panel();
            panel11 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            txtMojudi = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            cmbSize = new System.Windows.Forms.ComboBox();
            label6 = new System.Windows.Forms.Label();
            cmbColor = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            lstKharidPrice = new System.Windows.Forms.ListBox();
            lstSalePrice = new System.Windows.Forms.ListBox();
            lstHamkarPrice = new System.Windows.Forms.ListBox();
            lstMajorPrice = new System.Windows.Forms.ListBox();
            office2019LightTheme1 = new Telerik.WinControls.Themes.Office2019LightTheme();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radGridView1.MasterTemplate).BeginInit();
            panel6.SuspendLayout();
            panel9.SuspendLayout();
            panel27.SuspendLayout();
            panel25.SuspendLayout();
            panel21.SuspendLayout();
            panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numDiscountPercent).BeginInit();
            panel17.SuspendLayout();
            panel15.SuspendLayout();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // panel5
            // 
            panel5.Controls.Add(panel4);
            panel5.Controls.Add(panel9);
            panel5.Dock = System.Windows.Forms.DockStyle.Top;
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(892, 322);
            panel5.TabIndex = 12;
            // 
            // panel4
            // 
            panel4.Controls.Add(panel8);
            panel4.Controls.Add(panel6);
            panel4.Controls.Add(panel7);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(492, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(400, 322);
            panel4.TabIndex = 20;
            // 
            // panel8
            // 
            panel8.Controls.Add(radGridView1);
            panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            panel8.Location = new System.Drawing.Point(0, 45);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(400, 277);
            panel8.TabIndex = 11;
            // 
            // radGridView1
            // 
            radGridView1.BackColor = System.Drawing.SystemColors.Control;
            radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            radGridView1.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            radGridView1.MasterTemplate.EnableAlternatingRowColor = true;
            radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition2;
            radGridView1.Name = "radGridView1";
            radGridView1.PrintStyle.AlternatingRowColor = System.Drawing.Color.DarkGray;
            radGridView1.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            radGridView1.RootElement.EnableElementShadow = false;
            radGridView1.RootElement.EnableHighlight = false;
            radGridView1.RootElement.FocusBorderColor = System.Drawing.Color.Gray;
            radGridView1.RootElement.HighlightColor = System.Drawing.Color.Silver;
            radGridView1.Size = new System.Drawing.Size(400, 277);
            radGridView1.TabIndex = 8;
            // 
            // panel6
            // 
            panel6.Controls.Add(label21);
            panel6.Controls.Add(txtSearch);
            panel6.Controls.Add(label22);
            panel6.Dock = System.Windows.Forms.DockStyle.Top;
            panel6.Location = new System.Drawing.Point(0, 13);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(400, 32);
            panel6.TabIndex = 10;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Dock = System.Windows.Forms.DockStyle.Right;
            label21.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label21.ForeColor = System.Drawing.Color.Magenta;
            label21.Location = new System.Drawing.Point(9, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(29, 22);
            label21.TabIndex = 1;
            label21.Text = "plus-square";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSearch
            // 
            txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSearch.Dock = System.Windows.Forms.DockStyle.Right;
            txtSearch.Location = new System.Drawing.Point(38, 0);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(269, 20);
            txtSearch.TabIndex = 0;
            // 
            // label22
            // 
            label22.Dock = System.Windows.Forms.DockStyle.Right;
            label22.Location = new System.Drawing.Point(307, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(93, 32);
            label22.TabIndex = 0;
            label22.Text = "جستجو :";
            label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel7
            // 
            panel7.Dock = System.Windows.Forms.DockStyle.Top;
            panel7.Location = new System.Drawing.Point(0, 0);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(400, 13);
            panel7.TabIndex = 9;
            // 
            // panel9
            // 
            panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel9.Controls.Add(panel27);
            panel9.Controls.Add(panel26);
            panel9.Controls.Add(panel25);
            panel9.Controls.Add(panel24);
            panel9.Controls.Add(panel21);
            panel9.Controls.Add(panel20);
            panel9.Controls.Add(panel19);
            panel9.Controls.Add(panel18);
            panel9.Controls.Add(panel17);
            panel9.Controls.Add(panel16);
            panel9.Controls.Add(panel15);
            panel9.Controls.Add(panel14);
            panel9.Controls.Add(panel11);
            panel9.Controls.Add(panel10);
            panel9.Dock = System.Windows.Forms.DockStyle.Left;
            panel9.Location = new System.Drawing.Point(0, 0);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(492, 322);
            panel9.TabIndex = 21;
            // 
            // panel27
            // 
            panel27.Controls.Add(txtPayablePrice);
            panel27.Controls.Add(label34);
            panel27.Controls.Add(txtTotalPrice);
            panel27.Controls.Add(label37);
            panel27.Dock = System.Windows.Forms.DockStyle.Top;
            panel27.Location = new System.Drawing.Point(0, 283);
            panel27.Name = "panel27";
            panel27.Size = new System.Drawing.Size(490, 32);
            panel27.TabIndex = 8;
            // 
            // txtPayablePrice
            // 
            txtPayablePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPayablePrice.Dock = System.Windows.Forms.DockStyle.Right;
            txtPayablePrice.Enabled = false;
            txtPayablePrice.Location = new System.Drawing.Point(53, 0);
            txtPayablePrice.Name = "txtPayablePrice";
            txtPayablePrice.Size = new System.Drawing.Size(120, 20);
            txtPayablePrice.TabIndex = 9;
            // 
            // label34
            // 
            label34.Dock = System.Windows.Forms.DockStyle.Right;
            label34.Location = new System.Drawing.Point(173, 0);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(110, 32);
            label34.TabIndex = 8;
            label34.Text = "قابل پرداخت :";
            label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotalPrice
            // 
            txtTotalPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTotalPrice.Dock = System.Windows.Forms.DockStyle.Right;
            txtTotalPrice.Enabled = false;
            txtTotalPrice.Location = new System.Drawing.Point(283, 0);
            txtTotalPrice.Name = "txtTotalPrice";
            txtTotalPrice.Size = new System.Drawing.Size(120, 20);
            txtTotalPrice.TabIndex = 3;
            // 
            // label37
            // 
            label37.Dock = System.Windows.Forms.DockStyle.Right;
            label37.Location = new System.Drawing.Point(403, 0);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(87, 32);
            label37.TabIndex = 2;
            label37.Text = "جمع کل :";
            label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel26
            // 
            panel26.Dock = System.Windows.Forms.DockStyle.Top;
            panel26.Location = new System.Drawing.Point(0, 270);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(490, 13);
            panel26.TabIndex = 25;
            // 
            // panel25
            // 
            panel25.Controls.Add(txtTotalTax);
            panel25.Controls.Add(label31);
            panel25.Controls.Add(txtTotalDiscount);
            panel25.Controls.Add(label32);
            panel25.Dock = System.Windows.Forms.DockStyle.Top;
            panel25.Location = new System.Drawing.Point(0, 238);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(490, 32);
            panel25.TabIndex = 7;
            // 
            // txtTotalTax
            // 
            txtTotalTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTotalTax.Dock = System.Windows.Forms.DockStyle.Right;
            txtTotalTax.Enabled = false;
            txtTotalTax.Location = new System.Drawing.Point(53, 0);
            txtTotalTax.Name = "txtTotalTax";
            txtTotalTax.Size = new System.Drawing.Size(120, 20);
            txtTotalTax.TabIndex = 7;
            // 
            // label31
            // 
            label31.Dock = System.Windows.Forms.DockStyle.Right;
            label31.Location = new System.Drawing.Point(173, 0);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(111, 32);
            label31.TabIndex = 6;
            label31.Text = "مالیات :";
            label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTotalDiscount
            // 
            txtTotalDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTotalDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            txtTotalDiscount.Enabled = false;
            txtTotalDiscount.Location = new System.Drawing.Point(284, 0);
            txtTotalDiscount.Name = "txtTotalDiscount";
            txtTotalDiscount.Size = new System.Drawing.Size(120, 20);
            txtTotalDiscount.TabIndex = 5;
            // 
            // label32
            // 
            label32.Dock = System.Windows.Forms.DockStyle.Right;
            label32.Location = new System.Drawing.Point(404, 0);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(86, 32);
            label32.TabIndex = 4;
            label32.Text = "تخفیف :";
            label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel24
            // 
            panel24.Dock = System.Windows.Forms.DockStyle.Top;
            panel24.Location = new System.Drawing.Point(0, 225);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(490, 13);
            panel24.TabIndex = 23;
            // 
            // panel21
            // 
            panel21.Controls.Add(txtTax);
            panel21.Controls.Add(label9);
            panel21.Controls.Add(chkIsTax);
            panel21.Controls.Add(label29);
            panel21.Dock = System.Windows.Forms.DockStyle.Top;
            panel21.Location = new System.Drawing.Point(0, 193);
            panel21.Name = "panel21";
            panel21.Size = new System.Drawing.Size(490, 32);
            panel21.TabIndex = 6;
            // 
            // txtTax
            // 
            txtTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTax.Dock = System.Windows.Forms.DockStyle.Right;
            txtTax.Enabled = false;
            txtTax.Location = new System.Drawing.Point(53, 0);
            txtTax.Name = "txtTax";
            txtTax.Size = new System.Drawing.Size(120, 20);
            txtTax.TabIndex = 11;
            // 
            // label9
            // 
            label9.Dock = System.Windows.Forms.DockStyle.Right;
            label9.Location = new System.Drawing.Point(173, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(125, 32);
            label9.TabIndex = 10;
            label9.Text = "مبلغ مالیات :";
            label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkIsTax
            // 
            chkIsTax.Dock = System.Windows.Forms.DockStyle.Right;
            chkIsTax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkIsTax.Location = new System.Drawing.Point(298, 0);
            chkIsTax.Name = "chkIsTax";
            chkIsTax.Size = new System.Drawing.Size(176, 32);
            chkIsTax.TabIndex = 11;
            chkIsTax.Text = "مشمول مالیات";
            chkIsTax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            chkIsTax.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            label29.Dock = System.Windows.Forms.DockStyle.Right;
            label29.Location = new System.Drawing.Point(474, 0);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(16, 32);
            label29.TabIndex = 7;
            label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel20
            // 
            panel20.Dock = System.Windows.Forms.DockStyle.Top;
            panel20.Location = new System.Drawing.Point(0, 180);
            panel20.Name = "panel20";
            panel20.Size = new System.Drawing.Size(490, 13);
            panel20.TabIndex = 21;
            // 
            // panel19
            // 
            panel19.Controls.Add(txtDiscount);
            panel19.Controls.Add(numDiscountPercent);
            panel19.Controls.Add(label23);
            panel19.Controls.Add(txtQuantity);
            panel19.Controls.Add(label28);
            panel19.Dock = System.Windows.Forms.DockStyle.Top;
            panel19.Location = new System.Drawing.Point(0, 148);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(490, 32);
            panel19.TabIndex = 5;
            // 
            // txtDiscount
            // 
            txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDiscount.Dock = System.Windows.Forms.DockStyle.Right;
            txtDiscount.Location = new System.Drawing.Point(53, 0);
            txtDiscount.Name = "txtDiscount";
            txtDiscount.Size = new System.Drawing.Size(120, 20);
            txtDiscount.TabIndex = 10;
            // 
            // numDiscountPercent
            // 
            numDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            numDiscountPercent.DecimalPlaces = 1;
            numDiscountPercent.Dock = System.Windows.Forms.DockStyle.Right;
            numDiscountPercent.Location = new System.Drawing.Point(173, 0);
            numDiscountPercent.Name = "numDiscountPercent";
            numDiscountPercent.Size = new System.Drawing.Size(51, 20);
            numDiscountPercent.TabIndex = 9;
            // 
            // label23
            // 
            label23.Dock = System.Windows.Forms.DockStyle.Right;
            label23.Location = new System.Drawing.Point(224, 0);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(109, 32);
            label23.TabIndex = 2;
            label23.Text = "تخفیف %";
            label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQuantity
            // 
            txtQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtQuantity.Dock = System.Windows.Forms.DockStyle.Right;
            txtQuantity.Location = new System.Drawing.Point(333, 0);
            txtQuantity.Name = "txtQuantity";
            txtQuantity.Size = new System.Drawing.Size(70, 20);
            txtQuantity.TabIndex = 8;
            // 
            // label28
            // 
            label28.Dock = System.Windows.Forms.DockStyle.Right;
            label28.Location = new System.Drawing.Point(403, 0);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(87, 32);
            label28.TabIndex = 0;
            label28.Text = "تعداد :";
            label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel18
            // 
            panel18.Dock = System.Windows.Forms.DockStyle.Top;
            panel18.Location = new System.Drawing.Point(0, 135);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(490, 13);
            panel18.TabIndex = 19;
            // 
            // panel17
            // 
            panel17.Controls.Add(txtHamkarPrice);
            panel17.Controls.Add(label26);
            panel17.Controls.Add(txtMajorPrice);
            panel17.Controls.Add(label27);
            panel17.Dock = System.Windows.Forms.DockStyle.Top;
            panel17.Location = new System.Drawing.Point(0, 103);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(490, 32);
            panel17.TabIndex = 4;
            // 
            // txtHamkarPrice
            // 
            txtHamkarPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtHamkarPrice.Dock = System.Windows.Forms.DockStyle.Right;
            txtHamkarPrice.Location = new System.Drawing.Point(53, 0);
            txtHamkarPrice.Name = "txtHamkarPrice";
            txtHamkarPrice.Size = new System.Drawing.Size(120, 20);
            txtHamkarPrice.TabIndex = 7;
            // 
            // label26
            // 
            label26.Dock = System.Windows.Forms.DockStyle.Right;
            label26.Location = new System.Drawing.Point(173, 0);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(111, 32);
            label26.TabIndex = 10;
            label26.Text = "فی همکار :";
            label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMajorPrice
            // 
            txtMajorPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMajorPrice.Dock = System.Windows.Forms.DockStyle.Right;
            txtMajorPrice.Location = new System.Drawing.Point(284, 0);
            txtMajorPrice.Name = "txtMajorPrice";
            txtMajorPrice.Size = new System.Drawing.Size(120, 20);
            txtMajorPrice.TabIndex = 6;
            // 
            // label27
            // 
            label27.Dock = System.Windows.Forms.DockStyle.Right;
            label27.Location = new System.Drawing.Point(404, 0);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(86, 32);
            label27.TabIndex = 8;
            label27.Text = "فی عمده :";
            label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel16
            // 
            panel16.Dock = System.Windows.Forms.DockStyle.Top;
            panel16.Location = new System.Drawing.Point(0, 90);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(490, 13);
            panel16.TabIndex = 17;
            // 
            // panel15
            // 
            panel15.Controls.Add(txtSalePrice);
            panel15.Controls.Add(label24);
            panel15.Controls.Add(txtKharidPrice);
            panel15.Controls.Add(label25);
            panel15.Dock = System.Windows.Forms.DockStyle.Top;
            panel15.Location = new System.Drawing.Point(0, 58);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(490, 32);
            panel15.TabIndex = 3;
            // 
            // txtSalePrice
            // 
            txtSalePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSalePrice.Dock = System.Windows.Forms.DockStyle.Right;
            txtSalePrice.Location = new System.Drawing.Point(53, 0);
            txtSalePrice.Name = "txtSalePrice";
            txtSalePrice.Size = new System.Drawing.Size(120, 20);
            txtSalePrice.TabIndex = 5;
            // 
            // label24
            // 
            label24.Dock = System.Windows.Forms.DockStyle.Right;
            label24.Location = new System.Drawing.Point(173, 0);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(110, 32);
            label24.TabIndex = 6;
            label24.Text = "فی فروش :";
            label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtKharidPrice
            // 
            txtKharidPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtKharidPrice.Dock = System.Windows.Forms.DockStyle.Right;
            txtKharidPrice.Location = new System.Drawing.Point(283, 0);
            txtKharidPrice.Name = "txtKharidPrice";
            txtKharidPrice.Size = new System.Drawing.Size(120, 20);
            txtKharidPrice.TabIndex = 4;
            // 
            // label25
            // 
            label25.Dock = System.Windows.Forms.DockStyle.Right;
            label25.Location = new System.Drawing.Point(403, 0);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(87, 32);
            label25.TabIndex = 2;
            label25.Text = "فی خرید :";
            label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel14
            // 
            panel14.Dock = System.Windows.Forms.DockStyle.Top;
            panel14.Location = new System.Drawing.Point(0, 45);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(490, 13);
            panel14.TabIndex = 9;
            // 
            // panel11
            // 
            panel11.Controls.Add(label1);
            panel11.Controls.Add(txtMojudi);
            panel11.Controls.Add(label3);
            panel11.Controls.Add(cmbSize);
            panel11.Controls.Add(label6);
            panel11.Controls.Add(cmbColor);
            panel11.Controls.Add(label8);
            panel11.Dock = System.Windows.Forms.DockStyle.Top;
            panel11.Location = new System.Drawing.Point(0, 13);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(490, 32);
            panel11.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Right;
            label1.Font = new System.Drawing.Font("Font Awesome 6 Duotone Solid", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.Magenta;
            label1.Location = new System.Drawing.Point(1, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(32, 22);
            label1.TabIndex = 137;
            label1.Text = "area-chart";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMojudi
            // 
            txtMojudi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMojudi.Dock = System.Windows.Forms.DockStyle.Right;
            txtMojudi.Enabled = false;
            txtMojudi.Location = new System.Drawing.Point(33, 0);
            txtMojudi.Name = "txtMojudi";
            txtMojudi.Size = new System.Drawing.Size(60, 20);
            txtMojudi.TabIndex = 139;
            // 
            // label3
            // 
            label3.Dock = System.Windows.Forms.DockStyle.Right;
            label3.Location = new System.Drawing.Point(93, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(83, 32);
            label3.TabIndex = 138;
            label3.Text = "موجودی :";
            label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSize
            // 
            cmbSize.Dock = System.Windows.Forms.DockStyle.Right;
            cmbSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbSize.FormattingEnabled = true;
            cmbSize.Location = new System.Drawing.Point(176, 0);
            cmbSize.Name = "cmbSize";
            cmbSize.Size = new System.Drawing.Size(100, 21);
            cmbSize.TabIndex = 3;
            // 
            // label6
            // 
            label6.Dock = System.Windows.Forms.DockStyle.Right;
            label6.Location = new System.Drawing.Point(276, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(57, 32);
            label6.TabIndex = 135;
            label6.Text = "سایز :";
            label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbColor
            // 
            cmbColor.Dock = System.Windows.Forms.DockStyle.Right;
            cmbColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbColor.FormattingEnabled = true;
            cmbColor.Location = new System.Drawing.Point(333, 0);
            cmbColor.Name = "cmbColor";
            cmbColor.Size = new System.Drawing.Size(100, 21);
            cmbColor.TabIndex = 2;
            // 
            // label8
            // 
            label8.Dock = System.Windows.Forms.DockStyle.Right;
            label8.Location = new System.Drawing.Point(433, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(57, 32);
            label8.TabIndex = 2;
            label8.Text = "رنگ :";
            label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel10
            // 
            panel10.Dock = System.Windows.Forms.DockStyle.Top;
            panel10.Location = new System.Drawing.Point(0, 0);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(490, 13);
            panel10.TabIndex = 7;
            // 
            // lstKharidPrice
            // 
            lstKharidPrice.FormattingEnabled = true;
            lstKharidPrice.Location = new System.Drawing.Point(285, 341);
            lstKharidPrice.Name = "lstKharidPrice";
            lstKharidPrice.Size = new System.Drawing.Size(120, 95);
            lstKharidPrice.TabIndex = 13;
            // 
            // lstSalePrice
            // 
            lstSalePrice.FormattingEnabled = true;
            lstSalePrice.Location = new System.Drawing.Point(146, 341);
            lstSalePrice.Name = "lstSalePrice";
            lstSalePrice.Size = new System.Drawing.Size(120, 95);
            lstSalePrice.TabIndex = 13;
            // 
            // lstHamkarPrice
            // 
            lstHamkarPrice.FormattingEnabled = true;
            lstHamkarPrice.Location = new System.Drawing.Point(52, 399);
            lstHamkarPrice.Name = "lstHamkarPrice";
            lstHamkarPrice.Size = new System.Drawing.Size(120, 95);
            lstHamkarPrice.TabIndex = 13;
            // 
            // lstMajorPrice
            // 
            lstMajorPrice.FormattingEnabled = true;
            lstMajorPrice.Location = new System.Drawing.Point(225, 399);
            lstMajorPrice.Name = "lstMajorPrice";
            lstMajorPrice.Size = new System.Drawing.Size(120, 95);
            lstMajorPrice.TabIndex = 13;
            // 
            // FrmCommoditySearch
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(892, 325);
            Controls.Add(lstMajorPrice);
            Controls.Add(lstHamkarPrice);
            Controls.Add(lstSalePrice);
            Controls.Add(lstKharidPrice);
            Controls.Add(panel5);
            Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCommoditySearch";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "جستجوی کالا";
            panel5.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radGridView1.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)radGridView1).EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel9.ResumeLayout(false);
            panel27.ResumeLayout(false);
            panel27.PerformLayout();
            panel25.ResumeLayout(false);
            panel25.PerformLayout();
            panel21.ResumeLayout(false);
            panel21.PerformLayout();
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numDiscountPercent).EndInit();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
