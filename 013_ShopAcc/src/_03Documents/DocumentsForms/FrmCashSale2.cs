using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// The customer's display: mirrors the invoice the sale screen shares in factorBLL, and the
    /// scale's weight it shares in weight.
    /// </summary>
    public partial class FrmCashSale2 : RadForm
    {
        public static FactorBLL factorBLL;
        public static string weight = "";
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        string shown = null;

        public FrmCashSale2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// What تنظیمات نمایشگر دوم saved (CashSale2Model): the logo, the shop's name and the grid in
        /// their font sizes, the weight when the scale is on, the advertising (only the chosen one
        /// when IsSelectedAd).
        /// </summary>
        private void FrmCashSale2_Load(object sender, EventArgs e)
        {
            lblStoreName.Text = AlriLio.RegData.CustomersBLL.Get()?.StoreName;
            CashSale2Model model = CashSale2Model.Get();
            if (model == null) return;
            picLogo.ImageLocation = model.LogoPath;
            if (model.GridFontSize != 0) radGridView1.Font = new Font(radGridView1.Font.FontFamily, model.GridFontSize);
            if (model.StoreFontSize != 0) lblStoreName.Font = new Font(lblStoreName.Font.FontFamily, model.StoreFontSize, FontStyle.Bold);
            lblWeight.Visible = model.IsScale;
            lblAdvertising.Text = string.Join("   ", (model.Advertising ?? new List<CashSale2AdvertisingModel>())
                .Where(x => !model.IsSelectedAd || x.Id == model.AdActiveId).Select(x => x.Sharh));
        }

        /// <summary>
        /// Redraws when the shared invoice has changed since the last look.
        /// </summary>
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            lblWeight.Text = weight;
            FactorBLL factor = factorBLL;
            var rows = factor?.FactorDetail?.Select(x => new
            {
                Name = x.Commodity != null && x.Commodity.Count != 0 ? x.Commodity[0].Name : "",
                x.Quantity,
                SalePrice = x.SalePrice.ToString("N0"),
                RowPayablePrice = x.RowPayablePrice.ToString("N0")
            }).ToList();
            string now = rows == null ? "" : string.Join("|", rows) + (factor.FactorDetail.Sum(x => x.RowPayablePrice) - factor.FactorDiscount);
            if (now == shown) return;
            shown = now;
            radGridView1.DataSource = rows;
            lblPayablePrice.Text = rows == null ? "" : (factor.FactorDetail.Sum(x => x.RowPayablePrice) - factor.FactorDiscount).ToString("N0");
        }
    }
}
