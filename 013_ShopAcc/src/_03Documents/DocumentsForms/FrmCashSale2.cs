using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// The customer's display: mirrors the invoice the sale screen shares in factorBLL.
    /// </summary>
    public partial class FrmCashSale2 : RadForm
    {
        public static FactorBLL factorBLL;
        public string ConnectionString = "";
        public bool IsAdmin = false;
        public Color iconColor, iconHoverColor, enterBackColor, leaveBackColor, enterForeColor, leaveForeColor;
        string shown = null;

        public FrmCashSale2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Redraws when the shared invoice has changed since the last look.
        /// </summary>
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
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
