/*
 * Builds a per-commodity comparison of scale sales against the shop system's own sales for a date
 * range. The system's rows come first, from SaleTafkikiBLL.SaleCommodityAll. The scales' sale
 * details are then merged in by matching ItemCode to the commodity ID, and a row is added for any
 * commodity the system did not sell. A last pass gives each row its quantity and price difference
 * against the net (Khales) system figures.
 */
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentReports.ReportBLL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShopAcc._04Scales.CasScale
{
    public class CasComparisonReport
    {
        public string FastCode { get; set; }
        public int ComId { get; set; }
        public string ComName { get; set; }
        //Cas
        public decimal CasPrice { get; set; }
        public float CasWeigth { get; set; }
        public int CasQnt { get; set; }
        //System
        public decimal SystemPrice { get; set; }
        public decimal SystemPriceRe { get; set; }
        public decimal SystemPriceKhales { get; set; }
        public float SystemQnt { get; set; }
        public float SystemQntRe { get; set; }
        public float SystemQntKhales { get; set; }
        public float QntDiff { get; set; }
        public decimal PriceDiff { get; set; }
    
        /// <summary>
        /// One row per commodity sold between the two days, on the scales (the CAS software's sales,
        /// SP_TakinSale, item code = the commodity's ID, as sent; weights in grams) or at the cash desk
        /// (SP_SaleReport's sale per commodity of the fiscal year of FromDate, returns apart).
        /// </summary>
        public static List<CasComparisonReport> GetList(string ConnectionString, string ScaleConnectionString, DateTime FromDate, DateTime ToDate)
        {
            // Both bounds become Persian date strings, and the first four characters of from are
            // passed as the year argument.
            string from = CommonSetting.GetPersianDate(FromDate), to = CommonSetting.GetPersianDate(ToDate);
            var rows = SaleTafkikiBLL.SaleCommodityAll(ConnectionString, from, to, from.Substring(0, 4)).Select(x => new CasComparisonReport
            {
                FastCode = x.FastCode, ComId = x.ID, ComName = x.Name,
                SystemPrice = x.SumPrice, SystemPriceRe = x.SumPriceRe, SystemPriceKhales = x.SumPriceKhales,
                SystemQnt = x.SumQuantity, SystemQntRe = x.SumQuantityRe, SystemQntKhales = x.SumQuantityKhales
            }).ToList();
            // The end bound is the last tick of ToDate's day, so every sale on ToDate is included.
            // A master with a null detail list counts as having no details.
            foreach (TAKIN_SaleDetail d in TAKIN_SaleMaster.GetList(ScaleConnectionString, FromDate.Date, ToDate.Date.AddDays(1).AddTicks(-1))
                .SelectMany(m => m.TAKIN_SaleDetail ?? new List<TAKIN_SaleDetail>()))
            {
                // Rows added below for unknown commodities are found again by later details with
                // the same ItemCode, so each commodity keeps one row.
                CasComparisonReport row = rows.Find(x => x.ComId == d.ItemCode);
                if (row == null)
                {
                    // A commodity missing from the shop database still gets a row, taking FastCode
                    // and Name from an empty CommodityBLL.
                    CommodityBLL com = CommodityBLL.Retrieve(ConnectionString, d.ItemCode) ?? new CommodityBLL();
                    row = new CasComparisonReport { FastCode = com.FastCode, ComId = d.ItemCode, ComName = com.Name };
                    rows.Add(row);
                }
                row.CasPrice += d.TotalPrice;
                // Grams are added as kilograms, so a Weight of 750 adds 0.75.
                row.CasWeigth += d.Weight / 1000f;
                // Only lines with zero weight count as pieces, so a weighed line adds to CasWeigth
                // alone.
                if (d.Weight == 0) row.CasQnt += d.Quantity;
            }
            foreach (CasComparisonReport row in rows)
            {
                // Kilograms and pieces are summed before the net system quantity is subtracted.
                // For example, 2.5 weighed plus 3 pieces against a net 5 gives 0.5.
                row.QntDiff = row.CasWeigth + row.CasQnt - row.SystemQntKhales;
                row.PriceDiff = row.CasPrice - row.SystemPriceKhales;
            }
            return rows;
        }
    }
}
