/*
 * Settles an amount, payablePrice, in one of three ways: wholly through one active cash register,
 * wholly through one active card terminal, or split between a register and a terminal. On load it
 * reads the active registers and terminals through CashBLL and PosBLL using ConnectionString, so
 * the caller must set both fields before showing the form. It then builds one button per item and
 * one amount box per item in the split row. A one-click button or the split confirm button writes
 * the chosen IDs, amounts and payKind into the public fields and sets DialogResult to OK for the
 * caller to read. In the split row, the Enter and TextChanged handlers keep the cash side and the
 * card side adding up to payablePrice.
 */
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    public partial class FrmPayment : RadForm
    {
        /// <summary>
        /// Controls built at load time. Each control's Name holds its register's TafsiliID or its
        /// terminal's ID as text, which the handlers turn back into a number with Convert.ToInt32.
        /// </summary>
        List<RadButton> cashButtons = new List<RadButton>();
        List<RadButton> posButtons = new List<RadButton>();
        List<RadTextBox> cashValues = new List<RadTextBox>();
        List<RadTextBox> posValues = new List<RadTextBox>();

        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        /// <summary>
        /// Inputs the caller sets before the form loads, because FrmPayment_Load reads them at
        /// once.
        /// </summary>
        public string ConnectionString = "";
        public decimal payablePrice = 0;

        /// <summary>
        /// Register-side result, written by a cash button or by the split confirm.
        /// </summary>
        public decimal cashPrice = 0;
        public int cashTafsiliID = 0;

        /// <summary>
        /// Terminal-side result, written by a card button or by the split confirm.
        /// </summary>
        public decimal posPrice = 0;
        public int posID = 0;

        /// <summary>
        /// Set to "Cash", "Pos" or "Total" to tell the caller which path closed the dialog; it
        /// stays empty if the form is closed any other way.
        /// </summary>
        public string payKind = "";

        public FrmPayment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one button per active register, each with an equal share of the panel width: a 562
        /// px panel with 3 registers gives 187 px buttons. The Name carries the TafsiliID for
        /// BtnCash_Click.
        /// </summary>
        void FillCash()
        {
            List<CashBLL> cashs = new List<CashBLL>();
            cashs = CashBLL.GetList(ConnectionString).FindAll(x => x.IsActive == true);
            foreach (CashBLL itm in cashs)
            {
                RadButton btn = new RadButton();
                btn.Name = itm.TafsiliID.ToString();
                btn.Text = itm.Name;
                btn.Width = pnlCashButtons.Width / cashs.Count;
                btn.Height = pnlCashButtons.Height;
                btn.Dock = DockStyle.Right;
                btn.ButtonElement.ShowBorder = true;
                btn.Font = this.Font;
                btn.Click += BtnCash_Click;
                cashButtons.Add(btn);
                pnlCashButtons.Controls.Add(btn);
            }
        }

        /// <summary>
        /// Works like FillCash but for terminals, keyed by the terminal's ID instead of a
        /// TafsiliID, and wired to BtnPos_Click.
        /// </summary>
        void FillPos()
        {
            List<PosBLL> poss = new List<PosBLL>();
            poss = PosBLL.GetList(ConnectionString).FindAll(x => x.IsActive == true);
            foreach (PosBLL itm in poss)
            {
                RadButton btn = new RadButton();
                btn.Name = itm.ID.ToString();
                btn.Text = itm.Name;
                btn.Width = pnlPosButtons.Width / poss.Count;
                btn.Height = pnlPosButtons.Height;
                btn.Dock = DockStyle.Right;
                btn.ButtonElement.ShowBorder = true;
                btn.Font = this.Font;
                btn.Click += BtnPos_Click;
                posButtons.Add(btn);
                pnlPosButtons.Controls.Add(btn);
            }
        }

        /// <summary>
        /// Builds the split-payment row: one text box per active register and one per active
        /// terminal. A cash box's Name holds the register's TafsiliID and a card box's Name the
        /// terminal's ID, as text, as the buttons above do.
        /// </summary>
        void FillTotalPayed()
        {
            List<CashBLL> cashs = CashBLL.GetList(ConnectionString).FindAll(x => x.IsActive == true);
            List<PosBLL> poss = PosBLL.GetList(ConnectionString).FindAll(x => x.IsActive == true);

            // Each side caption takes a sixth of the row, and the rest is shared among the cells:
            // a 562 px row gives a 93 px caption, and with 2 registers each cell is (562 - 93) / 2
            // = 234 px.
            Panel pnlCaptionCash = new Panel();
            pnlCaptionCash.Height = pnlTotalCash.Height;
            pnlCaptionCash.Width = pnlTotalCash.Width / 6;
            pnlCaptionCash.Dock = DockStyle.Right;
            pnlCaptionCash.BorderStyle = BorderStyle.FixedSingle;
            Label lblCashCaption = new Label();
            lblCashCaption.Dock = DockStyle.Fill;
            lblCashCaption.Text = "نقدی";
            lblCashCaption.TextAlign = ContentAlignment.MiddleCenter;
            pnlCaptionCash.Controls.Add(lblCashCaption);

            Panel pnlCaptionPos = new Panel();
            pnlCaptionPos.Height = pnlTotalPos.Height;
            pnlCaptionPos.Width = pnlTotalPos.Width / 6;
            pnlCaptionPos.Dock = DockStyle.Right;
            pnlCaptionPos.BorderStyle = BorderStyle.FixedSingle;
            Label lblPosCaption = new Label();
            lblPosCaption.Dock = DockStyle.Fill;
            lblPosCaption.Text = "کارتخوان";
            lblPosCaption.TextAlign = ContentAlignment.MiddleCenter;
            pnlCaptionPos.Controls.Add(lblPosCaption);

            #region Cash

            // Each cell stacks the register's name over its amount box. The box's Enter and
            // TextChanged handlers tie it to the card boxes, and its Click handler opens the
            // keypad.
            foreach (CashBLL itm in cashs)
            {
                Panel pnlDetail = new Panel();
                pnlDetail.Height = pnlTotalCash.Height;
                pnlDetail.Width = (pnlTotalCash.Width - pnlCaptionCash.Width) / cashs.Count;
                pnlDetail.Dock = DockStyle.Right;

                Panel pnlCaption = new Panel();
                pnlCaption.Width = pnlDetail.Width;
                pnlCaption.Height = pnlDetail.Height / 2;
                pnlCaption.Dock = DockStyle.Top;

                Panel pnlTxt = new Panel();
                pnlTxt.Width = pnlDetail.Width;
                pnlTxt.Height = pnlDetail.Height / 2;
                pnlTxt.Dock = DockStyle.Top;

                Label lblCaption = new Label();
                lblCaption.Text = itm.Name;
                lblCaption.Dock = DockStyle.Fill;
                lblCaption.TextAlign = ContentAlignment.MiddleCenter;

                RadTextBox txtCash = new RadTextBox();
                txtCash.Name = itm.TafsiliID.ToString();
                txtCash.Dock = DockStyle.Fill;
                txtCash.Font = this.Font;
                txtCash.Enter += TxtTotalCashDetailValue_Enter;
                txtCash.TextChanged += TxtCash_TextChanged;
                txtCash.Click += Txt_Click;
                cashValues.Add(txtCash);

                pnlCaption.Controls.Add(lblCaption);
                pnlTxt.Controls.Add(txtCash);
                pnlDetail.Controls.Add(pnlTxt);
                // The caption panel is added after the text panel, so it is docked first and sits
                // on the top half, above the box.
                pnlDetail.Controls.Add(pnlCaption);

                pnlTotalCash.Controls.Add(pnlDetail);
            }

            #endregion

            #region Pos

            // Card cells mirror the cash cells, except that the text panel fills whatever space is
            // left below the caption.
            foreach (PosBLL itm in poss)
            {
                Panel pnlDetail = new Panel();
                pnlDetail.Height = pnlTotalCash.Height;
                pnlDetail.Width = (pnlTotalCash.Width - pnlCaptionPos.Width) / poss.Count;
                pnlDetail.Dock = DockStyle.Right;

                Panel pnlCaption = new Panel();
                pnlCaption.Width = pnlDetail.Width;
                pnlCaption.Height = pnlDetail.Height / 2;
                pnlCaption.Dock = DockStyle.Top;

                Panel pnlTxt = new Panel();
                pnlTxt.Width = pnlDetail.Width;
                pnlTxt.Height = pnlDetail.Height / 2;
                pnlTxt.Dock = DockStyle.Fill;

                Label lblCaption = new Label();
                lblCaption.Text = itm.Name;
                lblCaption.Dock = DockStyle.Fill;
                lblCaption.TextAlign = ContentAlignment.MiddleCenter;

                RadTextBox txtPos = new RadTextBox();
                txtPos.Name = itm.ID.ToString();
                txtPos.Dock = DockStyle.Fill;
                txtPos.Font = this.Font;
                txtPos.Enter += TxtTotalPosDetailValue_Enter;
                txtPos.TextChanged += TxtPos_TextChanged;
                txtPos.Click += Txt_Click;
                posValues.Add(txtPos);

                pnlTxt.Controls.Add(txtPos);
                pnlCaption.Controls.Add(lblCaption);
                pnlDetail.Controls.Add(pnlTxt);
                pnlDetail.Controls.Add(pnlCaption);

                pnlTotalPos.Controls.Add(pnlDetail);
            }

            #endregion

            // The side captions are added after the cells, so they are docked first and take the
            // far right edge of each row.
            pnlTotalCash.Controls.Add(pnlCaptionCash);
            pnlTotalPos.Controls.Add(pnlCaptionPos);
        }

        /// <summary>
        /// Assigns the whole payable amount to the clicked register. Setting DialogResult closes
        /// the modal dialog and hands the result to the caller.
        /// </summary>
        private void BtnCash_Click(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            cashTafsiliID = Convert.ToInt32(btn.Name);
            cashPrice = payablePrice;
            payKind = "Cash";
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Assigns the whole payable amount to the clicked terminal, in the same way as
        /// BtnCash_Click.
        /// </summary>
        private void BtnPos_Click(object sender, EventArgs e)
        {
            RadButton btn = (RadButton)sender;
            posID = Convert.ToInt32(btn.Name);
            posPrice = payablePrice;
            payKind = "Pos";
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reads the split amounts. These loops do not stop early, so the last non-empty box on
        /// each side wins. The Enter handlers clear the other boxes on a side, so normally only one
        /// box per side holds a value.
        /// </summary>
        private void btnTotalPayedOk_Click(object sender, EventArgs e)
        {
            foreach (RadTextBox item in cashValues)
            {
                if (item.Text != "")
                {
                    cashTafsiliID = Convert.ToInt32(item.Name);
                    cashPrice = Convert.ToDecimal(item.Text);
                }
            }
            foreach (RadTextBox item in posValues)
            {
                if (item.Text != "")
                {
                    posID = Convert.ToInt32(item.Name);
                    posPrice = Convert.ToDecimal(item.Text);
                }
            }
            payKind = "Total";

            // Both sides must be non-zero. The cash side is checked first, so when both are empty
            // only the register message appears. On failure the handler returns and the dialog
            // stays open.
            if (cashPrice == 0)
            {
                FrmMessageOk frm = new FrmMessageOk();
                string msg = "مبلغ صندوق را مشخص کنید";
                frm.message = msg; frm.caption = "خطای تسویه"; frm.font = this.Font;
                frm.iconText = "info-circle"; frm.iconColor = Color.Blue;
                frm.Width = 480; frm.Height = 200; CommonSetting.FormSetting(frm); frm.ShowDialog();
                return;
            }
            else if (posPrice == 0)
            {
                FrmMessageOk frm = new FrmMessageOk();
                string msg = "مبلغ کارتخوان را مشخص کنید";
                frm.message = msg; frm.caption = "خطای تسویه"; frm.font = this.Font;
                frm.iconText = "info-circle"; frm.iconColor = Color.Blue;
                frm.Width = 480; frm.Height = 200; CommonSetting.FormSetting(frm); frm.ShowDialog();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Replaces the box's text with the keypad result only when the keypad returns OK. The
        /// assignment raises the box's TextChanged handler, which formats the amount and balances
        /// the other side.
        /// </summary>
        private void Txt_Click(object sender, EventArgs e)
        {
            RadTextBox txt = (RadTextBox)sender;
            FrmNumKeyboard frmNum = new FrmNumKeyboard();
            frmNum.ShowDialog();
            if (frmNum.DialogResult == DialogResult.OK)
            {
                txt.Text = frmNum.res;
            }
        }

        /// <summary>
        /// Checks and groups the typed cash amount, then moves the remainder of payablePrice onto
        /// the card side.
        /// </summary>
        private void TxtCash_TextChanged(object sender, EventArgs e)
        {
            RadTextBox txtChanged = (RadTextBox)sender;

            if (txtChanged.Text != string.Empty)
            {
                try
                {
                    // Convert.ToDecimal only acts as the format check; any failure jumps to the
                    // catch. The text is then regrouped, so "1500000" becomes "1,500,000", and the
                    // caret is moved to the end so typing continues after the last digit.
                    decimal price = Convert.ToDecimal(txtChanged.Text);
                    txtChanged.Text = string.Format("{0:N0}", double.Parse(txtChanged.Text.Replace(",", "")));
                    txtChanged.Select(txtChanged.Text.Length, 0);
                }
                catch
                {
                    string msg = "فرمت وارد شده نادرست است";
                    FrmMessageOk frm1 = new FrmMessageOk();
                    frm1.message = msg; frm1.caption = "خطای ورود اطلاعات"; frm1.font = this.Font;
                    frm1.iconText = "times-circle"; frm1.iconColor = Color.Red;
                    frm1.Width = 480; frm1.Height = 200; CommonSetting.FormSetting(frm1); frm1.ShowDialog();
                    // The refused text is cleared, so neither the lines below nor the other
                    // handlers convert it.
                    txtChanged.Text = "";
                    txtChanged.Focus();
                    txtChanged.SelectAll();
                }
            }
            // Example: with payablePrice 100,000 and 30,000 in cash, the first non-empty card box
            // is set to 70000. Only that first non-empty card box is adjusted, and an all-empty
            // card side is left alone. The inequality test skips the write once the box already
            // holds the remainder, which ends the exchange with TxtPos_TextChanged when both sides
            // agree.
            decimal totalCash = 0, totalPos = 0, total = 0;
            if (txtChanged.Text != "")
                totalCash = Convert.ToDecimal(txtChanged.Text);
            foreach (RadTextBox item in posValues)
            {
                if (item.Text != "")
                {
                    total = payablePrice - totalCash;
                    if (Convert.ToDecimal(item.Text) != total)
                        item.Text = total.ToString();
                    return;
                }
            }
        }

        /// <summary>
        /// Mirrors TxtCash_TextChanged with the sides swapped: it checks the card amount, then sets
        /// the first non-empty cash box to payablePrice minus that amount.
        /// </summary>
        private void TxtPos_TextChanged(object sender, EventArgs e)
        {
            RadTextBox txtChanged = (RadTextBox)sender;

            if (txtChanged.Text != string.Empty)
            {
                try
                {
                    decimal price = Convert.ToDecimal(txtChanged.Text);
                    txtChanged.Text = string.Format("{0:N0}", double.Parse(txtChanged.Text.Replace(",", "")));
                    txtChanged.Select(txtChanged.Text.Length, 0);
                }
                catch
                {
                    string msg = "فرمت وارد شده نادرست است";
                    FrmMessageOk frm1 = new FrmMessageOk();
                    frm1.message = msg; frm1.caption = "خطای ورود اطلاعات"; frm1.font = this.Font;
                    frm1.iconText = "times-circle"; frm1.iconColor = Color.Red;
                    frm1.Width = 480; frm1.Height = 200; CommonSetting.FormSetting(frm1); frm1.ShowDialog();
                    txtChanged.Text = "";
                    txtChanged.Focus();
                    txtChanged.SelectAll();
                }
            }
            decimal totalCash = 0, totalPos = 0, total = 0;
            if (txtChanged.Text != "")
                totalPos = Convert.ToDecimal(txtChanged.Text);
            foreach (RadTextBox item in cashValues)
            {
                if (item.Text != "")
                {
                    total = payablePrice - totalPos;
                    if (Convert.ToDecimal(item.Text) != total)
                        item.Text = total.ToString();
                    return;
                }
            }
        }

        /// <summary>
        /// Entering a card box clears every card box, so only one terminal carries the card share.
        /// It then proposes payablePrice minus the first non-empty cash box: 100,000 with 40,000 in
        /// cash shows "60,000". With the "###,###" format a remainder of zero prints as an empty
        /// string, so the box stays blank.
        /// </summary>
        private void TxtTotalPosDetailValue_Enter(object sender, EventArgs e)
        {
            RadTextBox txtChanged = (RadTextBox)sender;
            foreach (RadTextBox item in posValues)
                item.Text = "";
            decimal totalCash = 0, totalPos = 0, total = 0;
            foreach (RadTextBox item in cashValues)
            {
                if (item.Text != "")
                {
                    totalCash = Convert.ToDecimal(item.Text);
                    break;
                }
            }
            total = payablePrice - totalCash;
            txtChanged.Text = total.ToString("###,###");
        }

        /// <summary>
        /// Mirrors TxtTotalPosDetailValue_Enter: it clears every cash box, then proposes
        /// payablePrice minus the first non-empty card box.
        /// </summary>
        private void TxtTotalCashDetailValue_Enter(object sender, EventArgs e)
        {
            RadTextBox txtChanged = (RadTextBox)sender;
            foreach (RadTextBox item in cashValues)
                item.Text = "";
            decimal totalCash = 0, totalPos = 0, total = 0;
            foreach (RadTextBox item in posValues)
            {
                if (item.Text != "")
                {
                    totalPos = Convert.ToDecimal(item.Text);
                    break;
                }
            }
            total = payablePrice - totalPos;
            txtChanged.Text = total.ToString("###,###");
        }

        /// <summary>
        /// The "###,###" format shows a payablePrice of zero as a blank label. The three builders
        /// size their controls from the panel sizes set in InitializeComponent.
        /// </summary>
        private void FrmPayment_Load(object sender, EventArgs e)
        {
            lblPayablePrice.Text = payablePrice.ToString("###,###");
            FillCash();
            FillPos();
            FillTotalPayed();
        }
    }
}
