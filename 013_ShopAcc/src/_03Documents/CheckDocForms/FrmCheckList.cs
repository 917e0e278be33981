using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.CheckDocForms
{
    /// <summary>
    /// A grid of cheque lines: the cheques of one move's documents (opening, editing and deleting those documents
    /// through the move's form), every cheque where it is now, or every move of a period (the turnover reports). Each
    /// list sets which in its constructor through Setup.
    /// </summary>
    public partial class FrmCheckList : CheckForm
    {
        int listType;
        bool checkOut, report;
        Func<FrmCheckMove> open;

        public FrmCheckList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ListType: the move document type whose documents are listed, opened with Open; 0 for the cheques
        /// themselves, where they are now, or (Report) each of their moves between two dates.
        /// </summary>
        protected void Setup(int ListType, Func<FrmCheckMove> Open, bool CheckOut = false, bool Report = false)
        {
            listType = ListType;
            open = Open;
            checkOut = CheckOut || ListType >= docType._CheckOutVosul;
            report = Report;
        }

        private void FrmCheckList_Load(object sender, EventArgs e)
        {
            SetButtons(btnInsert, btnEdit, btnDelete, btnRefresh, btnShowReport, btnClose);
            btnInsert.Visible = btnEdit.Visible = btnDelete.Visible = listType != 0;
            pnlFilter.Visible = report;
            txtToDate.Text = CommonSetting.GetPersianDate(DateTime.Now);
            txtFromDate.Text = txtToDate.Text.Substring(0, 5) + "01/01";
            if (listType != 0)
                SetColumns(radGridView1, "OrderYear", "شماره سند", "RecordDate", "تاریخ", "TafsiliName", "حساب", "CheckNo", "شماره چک",
                    "CheckDate", "سررسید", "BankName", "بانک", "Price", "مبلغ", "TarafName", "طرف حساب چک");
            else if (report)
                SetColumns(radGridView1, "RecordDate", "تاریخ", "OrderYear", "شماره سند", "StateName", "عملیات", "CheckNo", "شماره چک",
                    "CheckDate", "سررسید", "BankName", "بانک", "Price", "مبلغ", "TafsiliName", "حساب", "TarafName", "طرف حساب چک");
            else
                SetColumns(radGridView1, "CheckNo", "شماره چک", "CheckDate", "سررسید", "BankName", "بانک", "Price", "مبلغ",
                    "TarafName", "طرف حساب چک", "TafsiliName", "نزد", "StateName", "وضعیت");
            radGridView1.SummaryRowsBottom.Add(new GridViewSummaryRowItem { new GridViewSummaryItem("Price", "{0:###,###}", GridAggregateFunction.Sum) });
            FillGrid();
        }

        void FillGrid()
        {
            List<CheckBLL> lines = CheckBLL.GetList(ConnectionString, checkOut);
            if (listType != 0)
                radGridView1.DataSource = lines.FindAll(x => x.DocTypeID == listType && x.SalMali == SalMali);
            else if (report)
                radGridView1.DataSource = lines.FindAll(x => string.CompareOrdinal(x.RecordDate, txtFromDate.Text) >= 0
                    && string.CompareOrdinal(x.RecordDate, txtToDate.Text) <= 0);
            else
                radGridView1.DataSource = CheckBLL.Current(lines);
        }

        // The move's form for one of its documents (0 for a new one), with this list's settings and its own permissions.
        FrmCheckMove OpenMove(long id)
        {
            FrmCheckMove frm = open();
            frm.ConnectionString = ConnectionString;
            frm.SalMali = SalMali;
            frm.UserId = UserId;
            frm.IsAdmin = IsAdmin;
            if (!IsAdmin)
                frm.lstUserAllow = AllowOf(frm);
            frm.enterBackColor = enterBackColor;
            frm.leaveBackColor = leaveBackColor;
            frm.enterForeColor = enterForeColor;
            frm.leaveForeColor = leaveForeColor;
            frm.iconColor = iconColor;
            frm.iconHoverColor = iconHoverColor;
            frm.RefId = id;
            return frm;
        }

        void ShowMove(long id)
        {
            FrmCheckMove frm = OpenMove(id);
            CommonSetting.FormSetting(frm, frm.contextMenuStrip1, frm.radGridView1);
            frm.MdiParent = MdiParent;
            frm.Size = Size;
            frm.FormClosed += (s, e) => FillGrid();
            frm.Show();
        }

        CheckBLL Selected
        {
            get { return radGridView1.CurrentRow == null ? null : radGridView1.CurrentRow.DataBoundItem as CheckBLL; }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            ShowMove(0);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (listType != 0 && Selected != null)
                ShowMove(Selected.DocRefrenceID);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Selected == null)
                return;
            using (FrmCheckMove frm = OpenMove(Selected.DocRefrenceID))
                if (frm.DeleteDoc())
                    FillGrid();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
