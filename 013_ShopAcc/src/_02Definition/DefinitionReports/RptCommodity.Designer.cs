using System;
using System.Collections.Generic;
namespace ShopAcc._02Definition.DefinitionReports
{
    public class RptCommodity : Telerik.WinControls.UI.RadForm
    {
        public System.Drawing.Color iconColor;
        public System.Drawing.Color iconHoverColor;
        public System.Drawing.Color enterBackColor;
        public System.Drawing.Color leaveBackColor;
        public System.Drawing.Color enterForeColor;
        public System.Drawing.Color leaveForeColor;
        public System.Drawing.Color btnPrevewColor;
        public System.Drawing.Color btnPrintColor;
        public System.Drawing.Color btnPaintColor;
        public System.Drawing.Color btnCloseColor;
        public System.Drawing.Color FormBackColor;
        public System.Drawing.Color cmbBackColor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsPrintFactor;
        private System.Windows.Forms.ToolStripMenuItem tsCancel;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPaint;
        private System.Windows.Forms.ComboBox cmbPrintSize;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbCommoditySubGroup;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbCommodityGroup;
        private System.Windows.Forms.Label label6;

        public string ConnectionString = "";
        public string SalMali = "";



        List<DefinitionBLL.CommodityBLL> lstReport = new List<DefinitionBLL.CommodityBLL>();
        _00Constant.DocType docType = new _00Constant.DocType();
        int labelHeigth = _00Settings.SettingsBLL.FontColorSettingModel.IconLabelHeigth();
        System.Drawing.Font softFont = _00Settings.SettingsBLL.FontColorSettingModel.SoftFont();
        System.Drawing.Font iconFont = _00Settings.SettingsBLL.FontColorSettingModel.IconFont();
        System.Drawing.Font textFont = _00Settings.SettingsBLL.FontColorSettingModel.IconTextFont();
        string now = _00Settings.SettingsBLL.CommonSetting.GetPersianDate(DateTime.Now);

        public List<DefinitionBLL.UserAllowBLL> lstUserAllow = new List<DefinitionBLL.UserAllowBLL>();
        public bool IsAdmin = false;
        public int UserId = 0;
        public bool IsBorder = false;

        private System.ComponentModel.IContainer components = null;

        public void SetFormDesign()
        {
            btnPaint.BackColor = btnPaintColor;
            btnPreview.BackColor = btnPrevewColor;
            btnPrint.BackColor = btnPrintColor;
            btnClose.BackColor = btnCloseColor;
            cmbPrintSize.BackColor = cmbBackColor;
            cmbCommodityGroup.BackColor = cmbBackColor;
            cmbCommoditySubGroup.BackColor = cmbBackColor;

            this.BackColor = FormBackColor;

            if (IsBorder)
            {
                panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                panel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
                panel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            }
        }

        private void SetUserAllow()
        {
            btnPaint.Enabled = false;
            btnPreview.Enabled = false;
            btnClose.Enabled = true;
            btnPrint.Enabled = false;

            for (int i = 0; i < lstUserAllow.Count; i++)
            {
                switch (lstUserAllow[i].ButtonsId)
                {
                    case 69:
                        btnPaint.Enabled = true;
                        break;

                    case 70:
                        btnPreview.Enabled = true;
                        break;

                    case 71:
                        btnPrint.Enabled = true;
                        break;
                }
            }
        }
        void GetReport()
        {
            if (cmbCommodityGroup.SelectedIndex == 0)
            {
                lstReport = DefinitionBLL.CommodityBLL.GetList(ConnectionString);
            }
            if (cmbCommodityGroup.SelectedIndex != 0 && cmbCommoditySubGroup.SelectedIndex == 0)
            {
                lstReport = DefinitionBLL.CommodityBLL.GetListWithGroup(ConnectionString, Convert.ToInt32(cmbCommodityGroup.SelectedValue));
            }
            if (cmbCommodityGroup.SelectedIndex != 0 && cmbCommoditySubGroup.SelectedIndex != 0)
            {
                lstReport = DefinitionBLL.CommodityBLL.GetList(ConnectionString, Convert.ToInt32(cmbCommoditySubGroup.SelectedValue));
            }

            System.Data.DataSet dataSet = new System.Data.DataSet();
            System.Data.DataTable dtCommodity = new System.Data.DataTable();
            System.Data.DataTable dtReport = new System.Data.DataTable();
            System.Data.DataTable dtStore = new System.Data.DataTable();


            AlriLio.RegData.CustomersBLL cus = new AlriLio.RegData.CustomersBLL();
            cus = AlriLio.RegData.CustomersBLL.Get();

            dtStore.Clear();
            dtStore.Columns.Add("StoreName", typeof(System.String));
            dtStore.Columns.Add("StoreAddress", typeof(System.String));
            dtStore.Columns.Add("StorePhone", typeof(System.String));
            dtStore.Rows.Add();
            dtStore.Rows[0]["StoreName"] = cus.StoreName;
            dtStore.Rows[0]["StoreAddress"] = cus.StoreAddress;
            dtStore.Rows[0]["StorePhone"] = cus.Phone;


            dtCommodity.Clear();
            dtCommodity.Columns.Add("FastCode", typeof(System.String));
            dtCommodity.Columns.Add("Name", typeof(System.String));
            dtCommodity.Columns.Add("SalePrice", typeof(System.Decimal));


            foreach (var item in lstReport)
            {
                System.Data.DataRow dr;
                dr = dtCommodity.NewRow();
                dr["FastCode"] = item.FastCode;
                dr["Name"] = item.Name;
                dr["SalePrice"] = item.SaleTable[0].Price;
                dtCommodity.Rows.Add(dr);
            }

            dtReport.Clear();
            dtReport.Columns.Add("ReportDate", typeof(System.String));
            dtReport.Columns.Add("ReportTime", typeof(System.String));
            dtReport.Columns.Add("GroupName", typeof(System.String));
            dtReport.Columns.Add("SubGroupName", typeof(System.String));
            dtReport.Rows.Add();
            dtReport.Rows[0]["ReportDate"] = now;
            dtReport.Rows[0]["ReportTime"] = DateTime.Now.ToShortTimeString();
            dtReport.Rows[0]["GroupName"] = cmbCommodityGroup.Text;
            dtReport.Rows[0]["SubGroupName"] = cmbCommoditySubGroup.Text;

            dataSet.Tables.Clear();

            dataSet.Tables.Add(dtReport);
            dataSet.Tables.Add(dtCommodity);
            dataSet.Tables.Add(dtStore);

            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            if (cmbPrintSize.SelectedIndex == 0) report.Load(System.Windows.Forms.Application.StartupPath + @"\Report\CommodityListA4.mrt");
            if (cmbPrintSize.SelectedIndex == 1) report.Load(System.Windows.Forms.Application.StartupPath + @"\Report\CommodityList8cm.mrt");


            report.RegData(dtCommodity);
            report.RegData(dtReport);
            report.RegData(dtStore);
            report.Show();
        }
        void PrintReport()
        {
            if (cmbCommodityGroup.SelectedIndex == 0)
            {
                lstReport = DefinitionBLL.CommodityBLL.GetList(ConnectionString);
            }
            if (cmbCommodityGroup.SelectedIndex != 0 && cmbCommoditySubGroup.SelectedIndex == 0)
            {
                lstReport = DefinitionBLL.CommodityBLL.GetListWithGroup(ConnectionString, Convert.ToInt32(cmbCommodityGroup.SelectedValue));
            }
            if (cmbCommodityGroup.SelectedIndex != 0 && cmbCommoditySubGroup.SelectedIndex != 0)
            {
                lstReport = DefinitionBLL.CommodityBLL.GetList(ConnectionString, Convert.ToInt32(cmbCommoditySubGroup.SelectedValue));
            }


            System.Data.DataSet dataSet = new System.Data.DataSet();
            System.Data.DataTable dtCommodity = new System.Data.DataTable();
            System.Data.DataTable dtReport = new System.Data.DataTable();
            System.Data.DataTable dtStore = new System.Data.DataTable();


            AlriLio.RegData.CustomersBLL cus = new AlriLio.RegData.CustomersBLL();
            cus = AlriLio.RegData.CustomersBLL.Get();

            dtStore.Clear();
            dtStore.Columns.Add("StoreName", typeof(System.String));
            dtStore.Columns.Add("StoreAddress", typeof(System.String));
            dtStore.Columns.Add("StorePhone", typeof(System.String));
            dtStore.Rows.Add();
            dtStore.Rows[0]["StoreName"] = cus.StoreName;
            dtStore.Rows[0]["StoreAddress"] = cus.StoreAddress;
            dtStore.Rows[0]["StorePhone"] = cus.Phone;

            dtCommodity.Clear();
            dtCommodity.Columns.Add("FastCode", typeof(System.String));
            dtCommodity.Columns.Add("Name", typeof(System.String));
            dtCommodity.Columns.Add("SalePrice", typeof(System.Decimal));


            foreach (var item in lstReport)
            {
                System.Data.DataRow dr;
                dr = dtCommodity.NewRow();
                dr["FastCode"] = item.FastCode;
                dr["Name"] = item.Name;
                dr["SalePrice"] = item.SaleTable[0].Price;
                dtCommodity.Rows.Add(dr);
            }

            dtReport.Clear();
            dtReport.Columns.Add("ReportDate", typeof(System.String));
            dtReport.Columns.Add("ReportTime", typeof(System.String));
            dtReport.Columns.Add("GroupName", typeof(System.String));
            dtReport.Columns.Add("SubGroupName", typeof(System.String));
            dtReport.Rows.Add();
            dtReport.Rows[0]["ReportDate"] = now;
            dtReport.Rows[0]["ReportTime"] = DateTime.Now.ToShortTimeString();
            dtReport.Rows[0]["GroupName"] = cmbCommodityGroup.Text;
            dtReport.Rows[0]["SubGroupName"] = cmbCommoditySubGroup.Text;

            dataSet.Tables.Clear();

            dataSet.Tables.Add(dtReport);
            dataSet.Tables.Add(dtCommodity);
            dataSet.Tables.Add(dtStore);

            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            if (cmbPrintSize.SelectedIndex == 0) report.Load(System.Windows.Forms.Application.StartupPath + @"\Report\CommodityListA4.mrt");
            if (cmbPrintSize.SelectedIndex == 1) report.Load(System.Windows.Forms.Application.StartupPath + @"\Report\CommodityList8cm.mrt");


            report.RegData(dtCommodity);
            report.RegData(dtReport);
            report.RegData(dtStore);
            report.Print(true);
        }
        void FillUsers()
        {
            List<DefinitionBLL.UserTableBLL> lstUser = new List<DefinitionBLL.UserTableBLL>();
            lstUser = DefinitionBLL.UserTableBLL.GetList(ConnectionString);
            DefinitionBLL.UserTableBLL userAll = new DefinitionBLL.UserTableBLL();
            userAll.ID = 0;
            userAll.Name = "کل کاربران";
            lstUser.Add(userAll);
            lstUser.Sort((x, y) => x.ID.CompareTo(y.ID));
        }
        void FillPersons()
        {
            List<DefinitionBLL.PersonsBLL> lstPersons = new List<DefinitionBLL.PersonsBLL>();
            lstPersons = DefinitionBLL.PersonsBLL.GetList(ConnectionString);
            DefinitionBLL.PersonsBLL fsPersons = new DefinitionBLL.PersonsBLL();
            fsPersons.ID = 0;
            fsPersons.Name = "کل طرف حساب ها";
            fsPersons.TafsiliID = 0;
            lstPersons.Add(fsPersons);
            lstPersons.Sort((x, y) => x.ID.CompareTo(y.ID));
        }
        void FillCommodityGroup()
        {
            List<DefinitionBLL.CommodityGroupBLL> lstCommodityGroup = new List<DefinitionBLL.CommodityGroupBLL>();
            lstCommodityGroup = DefinitionBLL.CommodityGroupBLL.GetList(ConnectionString);
            DefinitionBLL.CommodityGroupBLL fsCommodityGroup = new DefinitionBLL.CommodityGroupBLL();
            fsCommodityGroup.ID = 0;
            fsCommodityGroup.Name = "کل گروه ها";
            lstCommodityGroup.Add(fsCommodityGroup);
            lstCommodityGroup.Sort((x, y) => x.ID.CompareTo(y.ID));

            cmbCommodityGroup.DisplayMember = "Name";
            cmbCommodityGroup.ValueMember = "ID";
            cmbCommodityGroup.DataSource = lstCommodityGroup;
        }
        void FillCommoditySubGroup()
        {
            try
            {
                List<DefinitionBLL.CommoditySubGroupBLL> lstCommoditySubGroup = new List<DefinitionBLL.CommoditySubGroupBLL>();
                lstCommoditySubGroup = DefinitionBLL.CommoditySubGroupBLL.GetList(ConnectionString, 0, Convert.ToInt32(cmbCommodityGroup.SelectedValue));
                DefinitionBLL.CommoditySubGroupBLL fsCommoditySubGroup = new DefinitionBLL.CommoditySubGroupBLL();
                fsCommoditySubGroup.ID = 0;
                fsCommoditySubGroup.CommodityGroupID = 0;
                fsCommoditySubGroup.Name = "کل زیرگروه ها";
                lstCommoditySubGroup.Add(fsCommoditySubGroup);
                lstCommoditySubGroup.Sort((x, y) => x.ID.CompareTo(y.ID));

                cmbCommoditySubGroup.DisplayMember = "Name";
                cmbCommoditySubGroup.ValueMember = "ID";
                cmbCommoditySubGroup.DataSource = lstCommoditySubGroup;
            }
            catch { }
        }
        void FillCommoditySubGroupDefault()
        {
            try
            {
                List<DefinitionBLL.CommoditySubGroupBLL> lstCommoditySubGroup = new List<DefinitionBLL.CommoditySubGroupBLL>();
                DefinitionBLL.CommoditySubGroupBLL fsCommoditySubGroup = new DefinitionBLL.CommoditySubGroupBLL();
                fsCommoditySubGroup.ID = 0;
                fsCommoditySubGroup.CommodityGroupID = 0;
                fsCommoditySubGroup.Name = "کل زیرگروه ها";
                lstCommoditySubGroup.Add(fsCommoditySubGroup);


                cmbCommoditySubGroup.DisplayMember = "Name";
                cmbCommoditySubGroup.ValueMember = "ID";
                cmbCommoditySubGroup.DataSource = lstCommoditySubGroup;
            }
            catch { }
        }

        void SetIcons()
        {

            btnPrint.Font = softFont;
            btnClose.Font = softFont;
            cmbPrintSize.Font = softFont;
            cmbCommodityGroup.Font = softFont;
            cmbCommoditySubGroup.Font = softFont;
        }
        public RptCommodity()
        {
            InitializeComponent();
        }


        #region TextBox
        private void cmb_Enter(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox cur = (System.Windows.Forms.ComboBox)sender;
            cur.BackColor = enterBackColor;
        }
        private void cmb_Leave(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox cur = (System.Windows.Forms.ComboBox)sender;
            cur.BackColor = leaveBackColor;
        }
        #endregion
        #region event
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            GetReport();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }
        private void cmbCommodityGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((int)cmbCommodityGroup.SelectedValue == 0)
            {
                FillCommoditySubGroupDefault();
            }
            else
                FillCommoditySubGroup();
        }


        #endregion

        private void RptCommodity_Load(object sender, EventArgs e)
        {
            SetIcons();

            cmbPrintSize.SelectedIndex = 0;
            FillUsers();
            FillPersons();
            FillCommodityGroup();
            if (IsAdmin == false) SetUserAllow();

            SetFormDesign();
            cmbPrintSize.BackColor = this.leaveBackColor;
            cmbPrintSize.ForeColor = this.leaveForeColor;
            cmbCommodityGroup.BackColor = this.leaveBackColor;
            cmbCommodityGroup.ForeColor = this.leaveForeColor;
            cmbCommoditySubGroup.BackColor = this.leaveBackColor;
            cmbCommoditySubGroup.ForeColor = this.leaveForeColor;

        }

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmbCommoditySubGroup = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCommodityGroup = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsPrintFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmbPrintSize = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPaint = new System.Windows.Forms.Button();
            this.panel4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(689, 9);
            this.panel1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cmbCommoditySubGroup);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.cmbCommodityGroup);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 56);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(689, 36);
            this.panel4.TabIndex = 2;
            // 
            // cmbCommoditySubGroup
            // 
            this.cmbCommoditySubGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCommoditySubGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCommoditySubGroup.FormattingEnabled = true;
            this.cmbCommoditySubGroup.Location = new System.Drawing.Point(218, 0);
            this.cmbCommoditySubGroup.Name = "cmbCommoditySubGroup";
            this.cmbCommoditySubGroup.Size = new System.Drawing.Size(152, 21);
            this.cmbCommoditySubGroup.TabIndex = 170;
            this.cmbCommoditySubGroup.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCommoditySubGroup.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(370, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 36);
            this.label8.TabIndex = 172;
            this.label8.Text = "زیرگروه کالا :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCommodityGroup
            // 
            this.cmbCommodityGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbCommodityGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCommodityGroup.FormattingEnabled = true;
            this.cmbCommodityGroup.Location = new System.Drawing.Point(483, 0);
            this.cmbCommodityGroup.Name = "cmbCommodityGroup";
            this.cmbCommodityGroup.Size = new System.Drawing.Size(125, 21);
            this.cmbCommodityGroup.TabIndex = 169;
            this.cmbCommodityGroup.SelectedIndexChanged += new System.EventHandler(this.cmbCommodityGroup_SelectedIndexChanged);
            this.cmbCommodityGroup.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbCommodityGroup.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(608, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 36);
            this.label6.TabIndex = 171;
            this.label6.Text = "گروه کالا :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(689, 9);
            this.panel6.TabIndex = 4;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsPrintFactor,
            this.tsCancel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(129, 48);
            // 
            // tsPrintFactor
            // 
            this.tsPrintFactor.Name = "tsPrintFactor";
            this.tsPrintFactor.Size = new System.Drawing.Size(128, 22);
            this.tsPrintFactor.Text = "چاپ فاکتور";
            // 
            // tsCancel
            // 
            this.tsCancel.Name = "tsCancel";
            this.tsCancel.Size = new System.Drawing.Size(128, 22);
            this.tsCancel.Text = "خروج";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cmbPrintSize);
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.btnPreview);
            this.panel8.Controls.Add(this.btnPrint);
            this.panel8.Controls.Add(this.btnClose);
            this.panel8.Controls.Add(this.btnPaint);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 9);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(689, 38);
            this.panel8.TabIndex = 0;
            // 
            // cmbPrintSize
            // 
            this.cmbPrintSize.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbPrintSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPrintSize.FormattingEnabled = true;
            this.cmbPrintSize.Items.AddRange(new object[] {
            "A4",
            "8Cm"});
            this.cmbPrintSize.Location = new System.Drawing.Point(383, 0);
            this.cmbPrintSize.Name = "cmbPrintSize";
            this.cmbPrintSize.Size = new System.Drawing.Size(196, 21);
            this.cmbPrintSize.TabIndex = 0;
            this.cmbPrintSize.Enter += new System.EventHandler(this.cmb_Enter);
            this.cmbPrintSize.Leave += new System.EventHandler(this.cmb_Leave);
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Right;
            this.label14.Location = new System.Drawing.Point(579, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(22, 38);
            this.label14.TabIndex = 4;
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnPreview
            // 
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Location = new System.Drawing.Point(246, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(123, 38);
            this.btnPreview.TabIndex = 2;
            this.btnPreview.TabStop = false;
            this.btnPreview.Text = "مشاهده";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(123, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(123, 38);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(123, 38);
            this.btnClose.TabIndex = 3;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "انصراف";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPaint
            // 
            this.btnPaint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPaint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaint.Location = new System.Drawing.Point(601, 0);
            this.btnPaint.Name = "btnPaint";
            this.btnPaint.Size = new System.Drawing.Size(88, 38);
            this.btnPaint.TabIndex = 0;
            this.btnPaint.TabStop = false;
            this.btnPaint.Text = "طراحی";
            this.btnPaint.UseVisualStyleBackColor = true;
            // 
            // RptCommodity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 123);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel6);
            this.Font = new System.Drawing.Font("IRANSansFaNum", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RptCommodity";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش موجودی کالا";
            this.Load += new System.EventHandler(this.RptCommodity_Load);
            this.panel4.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
