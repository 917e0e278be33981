/*
 * Shows a read-only summary of one account party. On load it finds the person whose TafsiliID
 * equals TafsiliId, reads that party's balance for SalMali, and fills a two-column table with one
 * caption label and one value label per row. The caller must set ConnectionString, TafsiliId,
 * SalMali and leaveForeColor before the form is shown, because Load reads them.
 */
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// The invoice's customer at a glance: name, codes, phones, address and account balance.
    /// </summary>
    public partial class FrmPersonsInfo : RadForm
    {
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public int UserId = 0;
        public string SalMali = "";
        public int TafsiliId = 0;
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;

        public FrmPersonsInfo()
        {
            InitializeComponent();
        }

        private void FrmPersonsInfo_Load(object sender, EventArgs e)
        {
            // If no party matches, a new PersonsBLL stands in so the form still opens.
            PersonsBLL p = PersonsBLL.GetList(ConnectionString).Find(x => x.TafsiliID == TafsiliId) ?? new PersonsBLL();
            decimal mande = DocumentDetailBLL.MandeHesab(ConnectionString, TafsiliId, SalMali);
            // The balance is shown unsigned with thousands separators and no decimals. A positive
            // balance gets " بد", a negative one gets " بس", and zero gets neither; for example,
            // -1500 shows as 1,500 followed by " بس".
            string[,] rows = {
                { "نام :", p.Name }, { "کد :", p.Code }, { "کد شخص :", p.PersonsCode },
                { "موبایل 1 :", p.Mobile1 }, { "موبایل 2 :", p.Mobile2 }, { "آدرس :", p.Address1 },
                { "مانده حساب :", Math.Abs(mande).ToString("N0") + (mande > 0 ? " بد" : mande < 0 ? " بس" : "") } };
            // Row i of the array becomes table row i: its caption goes in column 0 and its value
            // in column 1.
            tlpInfo.RowCount = rows.GetLength(0);
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                tlpInfo.Controls.Add(new Label { Text = rows[i, 0], Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight }, 0, i);
                // Value labels are named lblValue0 up to lblValue6 in row order.
                tlpInfo.Controls.Add(new Label { Text = rows[i, 1], Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight, Name = "lblValue" + i, ForeColor = leaveForeColor }, 1, i);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
