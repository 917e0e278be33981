using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingForms;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc._03Documents.Restaurant.RestaurantBLL;
using ShopAcc._04Scales.CasScale;
using ShopAcc._05PcPos.Behpardakht;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    /// <summary>What the two restaurant sale screens (FrmSaleRestaurant and FrmSaleRestaurantWpf) have alike: the
    /// controls of halls and tables their designers create besides the sale screen's, the contract, the state and
    /// the handlers that need nothing of either screen. Nothing of WPF here: FrmSaleRestaurant runs under Mono.</summary>
    public class FrmSaleRestaurantBase : FrmSaleScreen
    {
        protected Telerik.WinControls.UI.RadPageView radPageView1;
        protected Telerik.WinControls.UI.RadPageViewPage pgSale;
        protected Telerik.WinControls.UI.RadPageViewPage pgHalls;
        protected System.Windows.Forms.Panel pnlHallsTotal;
        protected System.Windows.Forms.Panel pnlHallTables;
        protected System.Windows.Forms.Panel pnlHalls;
        protected System.Windows.Forms.ComboBox cmbReserveMeal;
        protected System.Windows.Forms.Label btnOpenReserveDate;
        protected Telerik.WinControls.UI.RadTextBox txtReserveDate;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Panel panel20;
        protected System.Windows.Forms.Panel panel17;
        protected System.Windows.Forms.CheckBox chkOutGo;
        protected System.Windows.Forms.ComboBox cmbMeal;
        protected System.Windows.Forms.Panel pnlRecordDate;
        protected System.Windows.Forms.Label btnOpenRecordDate;
        protected System.Windows.Forms.ContextMenuStrip cmsHalls;
        protected System.Windows.Forms.ToolStripMenuItem tsFreeTable;
        protected System.Windows.Forms.ToolStripMenuItem tsShowFactor;
        protected System.Windows.Forms.ToolStripMenuItem tsSetTasvie;

        #region Variable
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public bool isMain = false;
        public int UserId = 5;
        public string SalMali = "";
        public bool IsBorder = false;
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        public Color FormBackColor, btnCloseColor, btnPaintColor, btnPrevewColor, btnPrintColor, btnSearchComColor, cmbBackColor;
        public List<UserAllowBLL> lstUserAllow = new List<UserAllowBLL>();

        protected DocRefrenceBLL docRef = new DocRefrenceBLL();
        protected FactorBLL factorBLL = new FactorBLL { FactorDetail = new List<FactorDetailBLL>() };
        protected FactorDetailBLL factorDetailBLL = new FactorDetailBLL();
        protected RestaurantModel settingModel = new RestaurantModel();
        protected FishPrinterModel fishPrinterSetting = new FishPrinterModel();
        protected FontColorSettingModel fontColor = new FontColorSettingModel();
        protected MoeinConst moein = new MoeinConst();
        protected DocType docType = new DocType();
        protected int detailId = 0;
        protected int OrderYear = 0;
        protected int OrderDay = 0;
        protected int CurrentComId = 0;
        protected int deliveryTafsiliID = 0;
        protected string now = CommonSetting.GetPersianDate(DateTime.Now);
        protected bool EditMode = false;
        protected bool IsPrinterOn = false;
        protected bool IsMovaghat = false;
        protected bool IsScaleMovaghat = false;
        protected List<FactorBLL> lstMovaghat = new List<FactorBLL>();
        protected List<FactorBLL> lstScaleMovaghat = new List<FactorBLL>();
        protected List<CasTotalBarcode> lstCasBarcode = new List<CasTotalBarcode>();
        protected List<PersonsBLL> persons = new List<PersonsBLL>();
        protected List<ControlsTableBLL> lstButtons = new List<ControlsTableBLL>();

        // the quick-sale buttons
        protected List<SaleCashGroupBLL> buttonList = new List<SaleCashGroupBLL>();
        protected SaleCashGroupBLL buttonBll = new SaleCashGroupBLL();
        protected List<RadButton> GroupButtons = new List<RadButton>();
        protected List<RadButton> SubGroupButtons = new List<RadButton>();
        protected int groupId = 0;
        protected int subGroupId = 0;
        protected int columnCount = 4;

        // halls, tables and their reservations
        protected List<HallsBLL> lstHalls = new List<HallsBLL>();
        protected List<RadButton> HallsButtons = new List<RadButton>();
        protected List<RadButton> HallTablesButtons = new List<RadButton>();
        protected List<Panel> lstBasePanel = new List<Panel>();
        protected List<Label> lstPersonsName = new List<Label>();
        protected List<ReservasionBLL> lstReserve = new List<ReservasionBLL>();
        protected List<ReservasionBLL> lstNewReserve = new List<ReservasionBLL>();
        protected int hallsId = 0;
        protected int hallTablesId = 0;
        protected int hallTablesColumnCount = 4;
        protected Timer reservasionTimer = new Timer();

        // card terminals
        protected BehpardakhtPay BehpardakhtResult = new BehpardakhtPay();
        protected Intek.PcPosLibrary.PCPOS pcpos = new Intek.PcPosLibrary.PCPOS();
        protected Sadad.PcPos.Core.PcPosBusiness SadadPcPos;
        protected PcPosClassLibrary.PCPOS pasarghadPos;
        protected string NovinAmount = "", novinPayKind = "", novinCashPrice = "";
        protected int NovinPosId = 0, novinCashTafsiliID = 0;
        protected string ParsianAmount = "", ParsianPayKind = "", ParsianCashPrice = "";
        protected int ParsianPosId = 0, ParsianCashTafsiliID = 0;
        protected string PasarghadAmount = "", PasarghadPayKind = "", PasarghadCashPrice = "";
        protected int PasarghadPosId = 0, PasarghadCashTafsiliID = 0;
        protected string SadadAmount = "", SadadPayKind = "", SadadCashPrice = "";
        protected int SadadPosId = 0, SadadCashTafsiliID = 0;

        protected int labelHeigth = FontColorSettingModel.IconLabelHeigth();
        protected Font softFont = FontColorSettingModel.SoftFont();
        protected Font iconFont = FontColorSettingModel.IconFont();
        protected Font textFont = FontColorSettingModel.IconTextFont();
        protected Font textFontSmall = FontColorSettingModel.IconTextFont();
        protected Font gridFont = FontColorSettingModel.SoftFont();
        protected Font captionFont = FontColorSettingModel.SoftFont();
        protected Font bigFont = FontColorSettingModel.SoftFont();
        #endregion

        #region Others
        /// <summary>The chosen row's price, discount and quantity in the boxes under the grid.</summary>
        protected void FillDetail()
        {
            if (radGridView1.CurrentRow == null || radGridView1.RowCount == 0) return;
            txtSalePrice.Text = Convert.ToDecimal(radGridView1.CurrentRow.Cells["SalePrice"].Value).ToString("N0");
            txtRowDiscount.Text = Convert.ToDecimal(radGridView1.CurrentRow.Cells["RowDiscount"].Value).ToString("N0");
            txtQnt.Text = radGridView1.CurrentRow.Cells["Quantity"].Value.ToString();
        }

        protected void DateEvents()
        {
            txtRecordDate.Enter += text_Enter;
            txtRecordDate.Leave += text_Leave;
            txtReserveDate.Enter += text_Enter;
            txtReserveDate.Leave += text_Leave;
        }

        protected DialogResult CloseMessage()
        {
            FrmMessageYesNoCancel msg = new FrmMessageYesNoCancel
            {
                message = "آیا مایل به ذخیره تغییرات می باشید؟",
                YesDesc = "ذخیره سند و خروج",
                NoDesc = "انصراف و خروج",
                CancelDesc = "بستن پیام و ادامه",
                caption = "اخطار ذخیره تغییرات",
                font = softFont,
                iconText = "info-circle",
                iconColor = Color.DodgerBlue,
                Width = 480,
                Height = 300
            };
            CommonSetting.FormSetting(msg);
            msg.ShowDialog();
            return msg.DialogResult;
        }

        protected void FactorNotFountMessage()
        {
            FrmMessageOk frm = new FrmMessageOk { message = "فاکتوری با این شماره یافت نشد", caption = "خطا", font = softFont, iconText = "info-circle", iconColor = Color.Blue, Width = 480, Height = 200 };
            CommonSetting.FormSetting(frm);
            frm.ShowDialog();
        }
        #endregion

        #region Events
        protected void btnClose_Click(object sender, EventArgs e) { Close(); }
        protected void btnHiddenButtons_Click(object sender, EventArgs e) { pnlInsertButton.Visible = !pnlInsertButton.Visible; }

        protected void btnPrinterPower_Click(object sender, EventArgs e)
        {
            IsPrinterOn = !IsPrinterOn;
            btnPrinterPower.ForeColor = IsPrinterOn ? Color.GreenYellow : Color.Red;
        }
        #endregion

        #region Looks
        protected void btn_MouseHover(object sender, EventArgs e) { ((Control)sender).ForeColor = iconHoverColor; }
        protected void btn_MouseLeave(object sender, EventArgs e) { ((Control)sender).ForeColor = iconColor; }
        protected void btnSmall_MouseHover(object sender, EventArgs e) { ((Control)sender).ForeColor = iconHoverColor; }
        protected void Next(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SelectNextControl((Control)sender, true, true, true, true);
        }
        protected void text_Enter(object sender, EventArgs e) { ((Control)sender).BackColor = enterBackColor; ((Control)sender).ForeColor = enterForeColor; }
        protected void text_Leave(object sender, EventArgs e) { ((Control)sender).BackColor = leaveBackColor; ((Control)sender).ForeColor = leaveForeColor; }
        protected void text_KeyDown(object sender, KeyEventArgs e) { Next(sender, e); }
        protected void cmb_Enter(object sender, EventArgs e) { text_Enter(sender, e); }
        protected void cmb_Leave(object sender, EventArgs e) { text_Leave(sender, e); }
        protected void cmb_KeyDown(object sender, KeyEventArgs e) { Next(sender, e); }
        protected void chk_Enter(object sender, EventArgs e) { text_Enter(sender, e); }
        protected void chk_Leave(object sender, EventArgs e) { text_Leave(sender, e); }
        protected void chk_KeyDown(object sender, KeyEventArgs e) { Next(sender, e); }
        protected void Currency_Format(object sender, EventArgs e)
        {
            RadTextBox rad = (RadTextBox)sender;
            decimal value;
            if (decimal.TryParse(rad.Text.Replace(",", ""), out value))
                rad.Text = value.ToString("N0");
        }
        #endregion
    }
}
