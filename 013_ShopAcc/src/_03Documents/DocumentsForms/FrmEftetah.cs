/*
 * Collects the line items of a document in two in-memory lists, debitList and creditList of
 * ResidDetailBLL, and shows them in four grids. Received cheques go to debitList, while
 * payable-person amounts, issued cheques and sarmaye amounts share creditList and are told apart
 * only by their MoeinID from moein. Every section runs the same cycle: Enter in its price box
 * calls an Add method, which validates, looks up the account objects in lstAccountMoein and
 * lstAccountTafsili, appends the entry, clears IsSaved and refreshes; the section's delete button
 * removes the grid's current item from the shared list and refreshes. A refresh rebinds the grid
 * to a filtered copy of the list, writes account names into cells by row position, and updates the
 * section's sum and count plus the overall debit or credit label. The refresh loops write into
 * columns named MoeinName, TafsiliName and TarafName, which the setRad methods create by hand.
 */
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmEftetah : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Adds one received cheque to the debit side. A blank amount is refused with a message;
        /// text that is not a number adds nothing.
        /// </summary>
        private void CheckInAdd()
        {
            // Only a blank or whitespace-only amount reaches this branch. The modal message is
            // shown and the method returns before any list is touched, so debitList stays null
            // here if nothing has created it yet.
            if (txtCheckInPrice.Text.Trim() == "")
            {
                string msg = "مبلغ را وارد کنید";
                //رادپنجره پیام
                FrmMessageOk frmMessage = new FrmMessageOk();
                frmMessage.message = msg;
                frmMessage.caption = "خطای ذخیره اطلاعات";
                frmMessage.font = softFont;
                frmMessage.iconText = "times-circle";
                frmMessage.iconColor = System.Drawing.Color.Red;
                frmMessage.Width = 480;
                frmMessage.Height = 200;
                //فراخوانی تنظیمات فرم از بی ال اس
                CommonSetting.FormSetting(frmMessage);
                frmMessage.ShowDialog();
                return;
            }
            else
            {
                // debitList is created before the amount is parsed, so a rejected non-numeric
                // amount still leaves an empty list behind for the refresh that
                // txtCheckInPrice_KeyDown runs next.
                if (debitList == null)
                    debitList = new List<ResidDetailBLL>();
                ResidDetailBLL _bll = new ResidDetailBLL();
                AccountTafsiliBLL _accountTafsiliBLL = new AccountTafsiliBLL();//تفصیلی
                AccountTafsiliBLL _accountTarafTafsiliBLL = new AccountTafsiliBLL();//طرف حساب
                AccountMoeinBLL _accountMoeinBLL = new AccountMoeinBLL();//معین

                // This moein ID is what places the entry in the received-cheque section, because
                // FillCheckInGrid selects debitList items by moein._AsnadDaryaftaniCash.
                _bll.MoeinID = moein._AsnadDaryaftaniCash;
                _bll.PayKind = payKind.ShortCheckInPayed;
                // Convert.ToInt32 turns a null SelectedValue into 0, so with nothing chosen the
                // lookup below searches for ID 0.
                _bll.TafsiliID = Convert.ToInt32(cmbCheckInCash.SelectedValue);
                _bll.CheckNo = txtCheckInCheckNo.Text;
                _bll.CheckDate = txtCheckInDate.Text;
                _bll.BankName = txtCheckInBankName.Text;
                _bll.TarafTafsiliID = Convert.ToInt32(cmbCheckInPersons.SelectedValue);
                decimal price;
                // If parsing fails, the half-filled _bll is discarded, because it has not yet been
                // added to any list.
                if (!decimal.TryParse(txtCheckInPrice.Text, out price))
                    return;
                _bll.Price = price;
                // Debit-side entries built in this file carry DetailID 1, and the three
                // credit-side add methods use 2.
                _bll.DetailID = 1;
                // These lookups replace the objects created above. A tafsili ID with no match in
                // lstAccountTafsili aborts the add on the next line without a message.
                _accountMoeinBLL = lstAccountMoein.Find(x => x.ID == _bll.MoeinID);
                _accountTafsiliBLL = lstAccountTafsili.Find(x => x.ID == _bll.TafsiliID);
                if (_accountTafsiliBLL == null)
                    return;
                _accountTarafTafsiliBLL = lstAccountTafsili.Find(x => x.ID == _bll.TarafTafsiliID);
                // Each entry carries its accounts as one-element lists. The grid refresh reads
                // element 0 of AccountMoein, AccountTafsili and TarafTafsili to show the names.
                if (_bll.AccountMoein == null)
                    _bll.AccountMoein = new List<AccountMoeinBLL>();
                if (_bll.AccountTafsili == null)
                    _bll.AccountTafsili = new List<AccountTafsiliBLL>();
                if (_bll.TarafTafsili == null)
                    _bll.TarafTafsili = new List<AccountTafsiliBLL>();
                _bll.AccountMoein.Add(_accountMoeinBLL);
                _bll.AccountTafsili.Add(_accountTafsiliBLL);
                _bll.TarafTafsili.Add(_accountTarafTafsiliBLL);

                // Only entries that passed both the parse and the tafsili lookup reach debitList.
                // Clearing IsSaved marks the document as changed.
                debitList.Add(_bll);
                IsSaved = false;
                FillCheckInGrid();
            }
        }
        /// <summary>
        /// Rebinds radCheckIn to the debitList entries whose MoeinID is moein._AsnadDaryaftaniCash,
        /// then fills the name cells. debitList must be non-null when this runs.
        /// </summary>
        private void FillCheckInGrid()
        {
            List<ResidDetailBLL> temp = new List<ResidDetailBLL>();
            //پاک کردن گرید
            radCheckIn.DataSource = null;
            // Setting DataSource to null first drops the old rows. The two separate FindAll calls
            // return lists holding the same items in the same order, so temp[i] matches grid row i
            // when the names are written after binding.
            temp = debitList.FindAll(x => x.MoeinID == moein._AsnadDaryaftaniCash);
            //به روزرسانی گرید
            radCheckIn.DataSource = debitList.FindAll(x => x.MoeinID == moein._AsnadDaryaftaniCash);
            for (int i = 0; i < temp.Count; i++)
            {
                radCheckIn.Rows[i].Cells["MoeinName"].Value = temp[i].AccountMoein[0].Name;  //نام معین 
                radCheckIn.Rows[i].Cells["TafsiliName"].Value = temp[i].AccountTafsili[0].Name;  //نام تفصیلی
                radCheckIn.Rows[i].Cells["TarafName"].Value = temp[i].TarafTafsili[0].Name;  //نام طرف حساب
            }
            // The section box shows the plain decimal, so 1500000 stays "1500000". The label below
            // formats the whole debitList total with "###,###": 1500000 becomes "1,500,000", and a
            // zero total becomes an empty string.
            txtCheckInSum.Text = temp.Sum(x => x.Price).ToString();
            //تعداد رکوردهای گرید
            txtCheckInCount.Text = temp.Count.ToString();
            //مجموع بدهکاری
            lblSumDebit.Text = debitList.Sum(x => x.Price).ToString("###,###");
        }
        /// <summary>
        /// Removes the entry bound to radCheckIn's current row from debitList. An exception from
        /// reading the current row leaves the list as it was. The empty catch also swallows
        /// anything thrown during the refresh.
        /// </summary>
        private void DeleteCheckIn()
        {
            try
            {
                ResidDetailBLL _bll = new ResidDetailBLL();
                // DataBoundItem is an item of the filtered list, which FindAll took from
                // debitList, so Remove looks for that same item in debitList.
                _bll = (ResidDetailBLL)radCheckIn.CurrentRow.DataBoundItem;
                if (radCheckIn.RowCount != 0)
                {
                    debitList.Remove(_bll);
                    IsSaved = false;
                    FillCheckInGrid();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Enter adds the typed cheque, then refreshes the grid even when the add was refused, then
        /// moves focus to cmbCheckInGroup to start the next entry.
        /// </summary>
        private void txtCheckInPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CheckInAdd();
                FillCheckInGrid();
                cmbCheckInGroup.Focus();
            }
        }
        private void btnCheckInDelete_Click(object sender, EventArgs e)
        {
            DeleteCheckIn();
        }
        /// <summary>
        /// Passes this section's group combo to AddPersons. Each section passes its own combo.
        /// </summary>
        private void btnCheckInPersonsAdd_Click(object sender, EventArgs e)
        {
            AddPersons(cmbCheckInGroup);
        }
        private void setRadCredit()
        {
            //حذف ستون های خودکار گرید 
            radCredit.Columns.Clear();
            //تعریف ستون های گرید به صورت دستی
            //ستون عنوان معین
            radCredit.Columns.Add("MoeinName", "عنوان معین", "MoeinName");
            radCredit.Columns["MoeinName"].Width = 150;
            //ستون نام تفصیلی
            radCredit.Columns.Add("TafsiliName", "نام طرف حساب", "TafsiliName");
            radCredit.Columns["TafsiliName"].Width = 150;
            //ستون مبغ کل
            radCredit.Columns.Add("Price", "مبغ", "Price");
            // The FormatString "{0:###,###}" that follows groups thousands for display, so 2500000
            // shows as 2,500,000 while the cell value stays a decimal.
            radCredit.Columns["Price"].Width = 100;
            //فرمت نمایش پول در گرید
            radCredit.Columns["Price"].FormatString = "{0:###,###}";
        }
        /// <summary>
        /// Adds one payable-person amount to creditList under moein._HesabPardakhtani, with
        /// payKind.PardakhtaniPayed and DetailID 2. Only one tafsili account is recorded, from
        /// cmbPersonsCredit, and no counterparty is stored. A blank amount shows the message, and a
        /// non-numeric amount returns without adding.
        /// </summary>
        private void PersonsCreditAdd()
        {
            if (txtPersonsCreditPrice.Text.Trim() == "")
            {
                string msg = "مبلغ را وارد کنید";
                //رادپنجره پیام
                FrmMessageOk frmMessage = new FrmMessageOk();
                frmMessage.message = msg;
                frmMessage.caption = "خطای ذخیره اطلاعات";
                frmMessage.font = softFont;
                frmMessage.iconText = "times-circle";
                frmMessage.iconColor = System.Drawing.Color.Red;
                frmMessage.Width = 480;
                frmMessage.Height = 200;
                //فراخوانی تنظیمات فرم از بی ال اس
                CommonSetting.FormSetting(frmMessage);
                frmMessage.ShowDialog();
                return;
            }
            else
            {
                // creditList is created on first use by whichever of the three credit-side add
                // methods runs first.
                if (creditList == null)
                    creditList = new List<ResidDetailBLL>();
                ResidDetailBLL _bll = new ResidDetailBLL();
                AccountTafsiliBLL _accountTafsiliBLL = new AccountTafsiliBLL();
                AccountMoeinBLL _accountMoeinBLL = new AccountMoeinBLL();

                _bll.MoeinID = moein._HesabPardakhtani;
                _bll.PayKind = payKind.PardakhtaniPayed;
                _bll.TafsiliID = Convert.ToInt32(cmbPersonsCredit.SelectedValue);
                decimal price;
                if (!decimal.TryParse(txtPersonsCreditPrice.Text, out price))
                    return;
                _bll.Price = price;
                _bll.DetailID = 2;
                _accountMoeinBLL = lstAccountMoein.Find(x => x.ID == _bll.MoeinID);
                _accountTafsiliBLL = lstAccountTafsili.Find(x => x.ID == _bll.TafsiliID);
                if (_bll.AccountMoein == null)
                    _bll.AccountMoein = new List<AccountMoeinBLL>();
                if (_bll.AccountTafsili == null)
                    _bll.AccountTafsili = new List<AccountTafsiliBLL>();
                _bll.AccountMoein.Add(_accountMoeinBLL);
                _bll.AccountTafsili.Add(_accountTafsiliBLL);
                // creditList is shared with the cheque-out and sarmaye sections, so this entry
                // also changes the total they show in lblSumCredit.
                creditList.Add(_bll);
                IsSaved = false;
                FillPersonsCreditGrid();
            }
        }
        /// <summary>
        /// Filters creditList by moein._HesabPardakhtani. This keeps entries from the other credit
        /// sections out of radCredit, even though they sit in the same list.
        /// </summary>
        private void FillPersonsCreditGrid()
        {
            List<ResidDetailBLL> temp = new List<ResidDetailBLL>();
            //پاک کردن گرید
            radCredit.DataSource = null;
            temp = creditList.FindAll(x => x.MoeinID == moein._HesabPardakhtani);
            //به روزرسانی گرید
            radCredit.DataSource = creditList.FindAll(x => x.MoeinID == moein._HesabPardakhtani);
            for (int i = 0; i < temp.Count; i++)
            {
                radCredit.Rows[i].Cells["MoeinName"].Value = temp[i].AccountMoein[0].Name;  //نام معین 
                radCredit.Rows[i].Cells["TafsiliName"].Value = temp[i].AccountTafsili[0].Name;  //نام تفصیلی
            }
            // The count and sum cover this section only, while lblSumCredit is recomputed over
            // every creditList entry. With 200 here, 300 in cheque-out and 500 in sarmaye, this
            // box shows 200 and the label shows 1,000.
            txtPersonsCreditSum.Text = temp.Sum(x => x.Price).ToString();
            //تعداد رکوردهای گرید
            txtCreditCount.Text = temp.Count.ToString();
            //مجموع بستانکاری
            lblSumCredit.Text = creditList.Sum(x => x.Price).ToString("###,###");
        }
        private void DeletePersonsCredit()
        {
            try
            {
                ResidDetailBLL _bll = new ResidDetailBLL();
                // If reading radCredit's current row throws, the empty catch leaves creditList as
                // it was.
                _bll = (ResidDetailBLL)radCredit.CurrentRow.DataBoundItem;
                if (radCredit.RowCount != 0)
                {
                    creditList.Remove(_bll);
                    IsSaved = false;
                    FillPersonsCreditGrid();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same Enter flow as the other price boxes: add, refresh whatever the outcome, then focus
        /// cmbPersonsGroupCredit.
        /// </summary>
        private void txtPersonsCreditPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PersonsCreditAdd();
                FillPersonsCreditGrid();
                cmbPersonsGroupCredit.Focus();
            }
        }
        private void btnPersonsCreditDelete_Click(object sender, EventArgs e)
        {
            DeletePersonsCredit();
        }
        private void btnPersonsCreditAdd_Click(object sender, EventArgs e)
        {
            AddPersons(cmbPersonsGroupCredit);
        }
        /// <summary>
        /// Builds seven columns for issued cheques, including the counterparty name and the cheque
        /// fields.
        /// </summary>
        private void setRadCheckOut()
        {
            //حذف ستون های خودکار گرید 
            radCheckOut.Columns.Clear();
            // Fill mode stretches the columns across the grid's width.
            radCheckOut.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            //تعریف ستون های گرید به صورت دستی
            //ستون عنوان معین
            radCheckOut.Columns.Add("MoeinName", "عنوان معین", "MoeinName");
            radCheckOut.Columns["MoeinName"].Width = 150;
            //ستون نام تفصیلی
            radCheckOut.Columns.Add("TafsiliName", "عنوان تفصیلی", "TafsiliName");
            radCheckOut.Columns["TafsiliName"].Width = 150;
            //ستون نام طرف حساب
            radCheckOut.Columns.Add("TarafName", "نام طرف حساب", "TarafName");
            radCheckOut.Columns["TarafName"].Width = 150;
            //ستون شماره چک
            radCheckOut.Columns.Add("CheckNo", "شماره چک", "CheckNo");
            radCheckOut.Columns["CheckNo"].Width = 100;
            //ستون تاریخ چک
            radCheckOut.Columns.Add("CheckDate", "تاریخ چک", "CheckDate");
            radCheckOut.Columns["CheckDate"].Width = 100;
            //ستون پانک چک
            radCheckOut.Columns.Add("BankName", "نام بانک", "BankName");
            radCheckOut.Columns["BankName"].Width = 200;
            //ستون مبغ کل
            radCheckOut.Columns.Add("Price", "مبغ", "Price");
            radCheckOut.Columns["Price"].Width = 100;
            //فرمت نمایش پول در گرید
            radCheckOut.Columns["Price"].FormatString = "{0:###,###}";
        }
        /// <summary>
        /// Adds an issued cheque to creditList under moein._AsnadPardakhtani, with
        /// payKind.ShortCheckOutPayed and DetailID 2. The tafsili ID comes from cmbCheckOutBank,
        /// and the counterparty comes from cmbCheckOutPersons.
        /// </summary>
        private void CheckOutAdd()
        {
            if (txtCheckOutPrice.Text.Trim() == "")
            {
                string msg = "مبلغ را وارد کنید";
                //رادپنجره پیام
                FrmMessageOk frmMessage = new FrmMessageOk();
                frmMessage.message = msg;
                frmMessage.caption = "خطای ذخیره اطلاعات";
                frmMessage.font = softFont;
                frmMessage.iconText = "times-circle";
                frmMessage.iconColor = System.Drawing.Color.Red;
                frmMessage.Width = 480;
                frmMessage.Height = 200;
                //فراخوانی تنظیمات فرم از بی ال اس
                CommonSetting.FormSetting(frmMessage);
                frmMessage.ShowDialog();
                return;
            }
            else
            {
                if (creditList == null)
                    creditList = new List<ResidDetailBLL>();
                ResidDetailBLL _bll = new ResidDetailBLL();
                AccountTafsiliBLL _accountTafsiliBLL = new AccountTafsiliBLL();//تفصیلی
                AccountTafsiliBLL _accountTarafTafsiliBLL = new AccountTafsiliBLL();//طرف حساب
                AccountMoeinBLL _accountMoeinBLL = new AccountMoeinBLL();//معین

                _bll.MoeinID = moein._AsnadPardakhtani;
                _bll.PayKind = payKind.ShortCheckOutPayed;
                _bll.TafsiliID = Convert.ToInt32(cmbCheckOutBank.SelectedValue);
                _bll.CheckNo = txtCheckOutCheckNo.Text;
                _bll.CheckDate = txtCheckOutDate.Text;
                decimal price;
                if (!decimal.TryParse(txtCheckOutPrice.Text, out price))
                    return;
                _bll.Price = price;
                _bll.TarafTafsiliID = Convert.ToInt32(cmbCheckOutPersons.SelectedValue);
                _bll.DetailID = 2;
                _accountMoeinBLL = lstAccountMoein.Find(x => x.ID == _bll.MoeinID);
                _accountTafsiliBLL = lstAccountTafsili.Find(x => x.ID == _bll.TafsiliID);
                // The tafsili account picked in cmbCheckOutBank must exist in lstAccountTafsili,
                // or the cheque is dropped without a message.
                if (_accountTafsiliBLL == null)
                    return;
                _accountTarafTafsiliBLL = lstAccountTafsili.Find(x => x.ID == _bll.TarafTafsiliID);
                if (_bll.AccountMoein == null)
                    _bll.AccountMoein = new List<AccountMoeinBLL>();
                if (_bll.AccountTafsili == null)
                    _bll.AccountTafsili = new List<AccountTafsiliBLL>();
                if (_bll.TarafTafsili == null)
                    _bll.TarafTafsili = new List<AccountTafsiliBLL>();
                _bll.AccountMoein.Add(_accountMoeinBLL);
                _bll.AccountTafsili.Add(_accountTafsiliBLL);
                _bll.TarafTafsili.Add(_accountTarafTafsiliBLL);

                // The cheque is stored in the same creditList as payable and sarmaye entries. Only
                // MoeinID separates them when each grid is refreshed.
                creditList.Add(_bll);
                IsSaved = false;
                FillCheckOutGrid();
            }
        }
        /// <summary>
        /// Rebinds radCheckOut to creditList entries with MoeinID moein._AsnadPardakhtani and
        /// writes the three name cells by row index. The counterparty name is read from
        /// TarafTafsili[0].
        /// </summary>
        private void FillCheckOutGrid()
        {
            List<ResidDetailBLL> temp = new List<ResidDetailBLL>();
            //پاک کردن گرید
            radCheckOut.DataSource = null;
            temp = creditList.FindAll(x => x.MoeinID == moein._AsnadPardakhtani);
            //به روزرسانی گرید
            radCheckOut.DataSource = creditList.FindAll(x => x.MoeinID == moein._AsnadPardakhtani);
            for (int i = 0; i < temp.Count; i++)
            {
                radCheckOut.Rows[i].Cells["MoeinName"].Value = temp[i].AccountMoein[0].Name;  //نام معین 
                radCheckOut.Rows[i].Cells["TafsiliName"].Value = temp[i].AccountTafsili[0].Name;  //نام تفصیلی
                radCheckOut.Rows[i].Cells["TarafName"].Value = temp[i].TarafTafsili[0].Name;  //نام طرف حساب
            }
            // The section sum and count use only the filtered entries. lblSumCredit is refreshed
            // from all of creditList, the same label that the payable and sarmaye refreshes also
            // overwrite.
            txtCheckOutSum.Text = temp.Sum(x => x.Price).ToString();
            //تعداد رکوردهای گرید
            txtCheckOutCount.Text = temp.Count.ToString();
            //مجموع بستانکاری
            lblSumCredit.Text = creditList.Sum(x => x.Price).ToString("###,###");
        }
        /// <summary>
        /// Removes the issued cheque bound to radCheckOut's current row from the shared creditList.
        /// The empty catch swallows any exception.
        /// </summary>
        private void DeleteCheckOut()
        {
            try
            {
                ResidDetailBLL _bll = new ResidDetailBLL();
                _bll = (ResidDetailBLL)radCheckOut.CurrentRow.DataBoundItem;
                if (radCheckOut.RowCount != 0)
                {
                    creditList.Remove(_bll);
                    IsSaved = false;
                    FillCheckOutGrid();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter adds the cheque, refreshes radCheckOut regardless of the outcome, and moves focus
        /// to cmbCheckOutGroup.
        /// </summary>
        private void txtCheckOutPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CheckOutAdd();
                FillCheckOutGrid();
                cmbCheckOutGroup.Focus();
            }
        }
        private void btnCheckOutDelete_Click(object sender, EventArgs e)
        {
            DeleteCheckOut();
        }

        private void btnCheckOutPersonsAdd_Click(object sender, EventArgs e)
        {
            AddPersons(cmbCheckOutGroup);
        }

        /// <summary>
        /// Defines the same three columns as setRadCredit: moein title, account name and a
        /// thousands-grouped price.
        /// </summary>
        private void setRadSarmaye()
        {
            //حذف ستون های خودکار گرید 
            radSarmaye.Columns.Clear();
            //تعریف ستون های گرید به صورت دستی
            //ستون عنوان معین
            radSarmaye.Columns.Add("MoeinName", "عنوان معین", "MoeinName");
            radSarmaye.Columns["MoeinName"].Width = 150;
            //ستون نام تفصیلی
            radSarmaye.Columns.Add("TafsiliName", "نام طرف حساب", "TafsiliName");
            radSarmaye.Columns["TafsiliName"].Width = 150;
            //ستون مبغ کل
            radSarmaye.Columns.Add("Price", "مبغ", "Price");
            radSarmaye.Columns["Price"].Width = 100;
            //فرمت نمایش پول در گرید
            radSarmaye.Columns["Price"].FormatString = "{0:###,###}";
        }
        /// <summary>
        /// Adds a sarmaye amount to creditList under moein._Sarmaye with DetailID 2, taking the
        /// account from cmbSarmayePersons. A blank amount shows the shared error message, and a
        /// non-numeric amount returns without adding.
        /// </summary>
        private void SarmayeAdd()
        {
            if (txtSarmayePrice.Text.Trim() == "")
            {
                string msg = "مبلغ را وارد کنید";
                //رادپنجره پیام
                FrmMessageOk frmMessage = new FrmMessageOk();
                frmMessage.message = msg;
                frmMessage.caption = "خطای ذخیره اطلاعات";
                frmMessage.font = softFont;
                frmMessage.iconText = "times-circle";
                frmMessage.iconColor = System.Drawing.Color.Red;
                frmMessage.Width = 480;
                frmMessage.Height = 200;
                //فراخوانی تنظیمات فرم از بی ال اس
                CommonSetting.FormSetting(frmMessage);
                frmMessage.ShowDialog();
                return;
            }
            else
            {
                if (creditList == null)
                    creditList = new List<ResidDetailBLL>();
                ResidDetailBLL _bll = new ResidDetailBLL();
                AccountTafsiliBLL _accountTafsiliBLL = new AccountTafsiliBLL();//تفصیلی
                AccountMoeinBLL _accountMoeinBLL = new AccountMoeinBLL();//معین

                _bll.MoeinID = moein._Sarmaye;
                _bll.TafsiliID = Convert.ToInt32(cmbSarmayePersons.SelectedValue);
                decimal price;
                if (!decimal.TryParse(txtSarmayePrice.Text, out price))
                    return;
                _bll.Price = price;
                _bll.DetailID = 2;
                _accountMoeinBLL = lstAccountMoein.Find(x => x.ID == _bll.MoeinID);
                _accountTafsiliBLL = lstAccountTafsili.Find(x => x.ID == _bll.TafsiliID);
                if (_bll.AccountMoein == null)
                    _bll.AccountMoein = new List<AccountMoeinBLL>();
                if (_bll.AccountTafsili == null)
                    _bll.AccountTafsili = new List<AccountTafsiliBLL>();
                _bll.AccountMoein.Add(_accountMoeinBLL);
                _bll.AccountTafsili.Add(_accountTafsiliBLL);
                creditList.Add(_bll);
                IsSaved = false;
                FillSarmayeGrid();
            }
        }
        /// <summary>
        /// Rebinds radSarmaye to creditList entries with MoeinID moein._Sarmaye. As in the other
        /// refreshes, row i is matched to temp[i] to set the names.
        /// </summary>
        private void FillSarmayeGrid()
        {
            List<ResidDetailBLL> temp = new List<ResidDetailBLL>();
            //پاک کردن گرید
            radSarmaye.DataSource = null;
            temp = creditList.FindAll(x => x.MoeinID == moein._Sarmaye);
            //به روزرسانی گرید
            radSarmaye.DataSource = creditList.FindAll(x => x.MoeinID == moein._Sarmaye);
            for (int i = 0; i < temp.Count; i++)
            {
                radSarmaye.Rows[i].Cells["MoeinName"].Value = temp[i].AccountMoein[0].Name;  //نام معین 
                radSarmaye.Rows[i].Cells["TafsiliName"].Value = temp[i].AccountTafsili[0].Name;  //نام تفصیلی
            }
            // The section sum is shown as plain decimal text, while lblSumCredit again totals
            // every credit entry.
            txtSarmayePriceSum.Text = temp.Sum(x => x.Price).ToString();
            //تعداد رکوردهای گرید
            txtSarmayeCount.Text = temp.Count.ToString();
            //مجموع بستانکاری
            lblSumCredit.Text = creditList.Sum(x => x.Price).ToString("###,###");
        }
        /// <summary>
        /// Writes the debit total minus the credit total, across all sections, to txtSarmayeCal
        /// without formatting. With 5000 of received cheques and 3200 of credit entries it shows
        /// 1800; when credits exceed debits the result is negative, for example -700. Both lists
        /// must be non-null before this runs, because Sum on a null list throws.
        /// </summary>
        private void GetSarmaye()
        {
            decimal cal = 0;
            decimal debit = 0;
            decimal credit = 0;
            debit = debitList.Sum(x => x.Price);
            credit = creditList.Sum(x => x.Price);
            cal = debit - credit;
            txtSarmayeCal.Text = cal.ToString();
        }

        /// <summary>
        /// Removes the selected sarmaye entry from creditList and refreshes. The removal also
        /// lowers the lblSumCredit total shared by all credit sections.
        /// </summary>
        private void DeleteSarmaye()
        {
            try
            {
                ResidDetailBLL _bll = new ResidDetailBLL();
                _bll = (ResidDetailBLL)radSarmaye.CurrentRow.DataBoundItem;
                if (radSarmaye.RowCount != 0)
                {
                    creditList.Remove(_bll);
                    IsSaved = false;
                    FillSarmayeGrid();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter adds the amount, refreshes radSarmaye whatever the outcome, and moves focus to
        /// cmbSarmayeGroup.
        /// </summary>
        private void txtSarmayePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SarmayeAdd();
                FillSarmayeGrid();
                cmbSarmayeGroup.Focus();
            }
        }

        private void btnDeleteSarmaye_Click(object sender, EventArgs e)
        {
            DeleteSarmaye();
        }

        /// <summary>
        /// Passes the sarmaye section's group combo to AddPersons.
        /// </summary>
        private void btnSarmayePersonsAdd_Click(object sender, EventArgs e)
        {
            AddPersons(cmbSarmayeGroup);
        }
    }
}
