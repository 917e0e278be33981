using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;

namespace ShopAcc._03Documents.DocumentReports.ReportBLL
{
    /// <summary>
    /// Warehouse report rows read through SP_AnbarReport: stock per commodity (GetMojudi*), the
    /// stock movements of one commodity with running balances and average cost (Gardesh,
    /// GardeshPrice), and profit per commodity (CommoditySood).
    /// </summary>
    public class AnbarReportBLL
    {
        public int CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string FastCode { get; set; }
        public double Quantity { get; set; }
        public double QuantityIn { get; set; }
        public double QuantityOut { get; set; }
        public double Mande { get; set; }
        public decimal KharidPrice { get; set; }
        public decimal SalePrice { get; set; }
        public decimal FixPrice { get; set; }
        public decimal TotalFixPriceIn { get; set; }
        public decimal TotalFixPriceOut { get; set; }
        public decimal PriceMande { get; set; }
        public decimal SumSalePrice { get; set; }
        public decimal Sood { get; set; }
        public decimal TotalPrice { get; set; }

        public List<KardexBLL> Kardex { get; set; }
        public List<AnbarBLL> FromAnbar { get; set; }
        public List<CommodityBLL> Commodity { get; set; }

        /// <summary>
        /// Runs SP_AnbarReport and joins the JSON rows; no rows gives an empty list. A zero id
        /// means no filter on it.
        /// </summary>
        private static List<AnbarReportBLL> Read(string ConnectionString, int GetType, string SalMali, int CommodityID, int AnbarTafsiliID, int CommodityGroupID, int CommoditySubGroupID)
        {
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                MyConnection.Open();
                cmd.Connection = MyConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_AnbarReport";
                cmd.Parameters.AddWithValue("@GetType", GetType);
                cmd.Parameters.AddWithValue("@SalMali", SalMali);
                cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
                cmd.Parameters.AddWithValue("@AnbarTafsiliID", AnbarTafsiliID);
                cmd.Parameters.AddWithValue("@CommodityGroupID", CommodityGroupID);
                cmd.Parameters.AddWithValue("@CommoditySubGroupID", CommoditySubGroupID);

                StringBuilder sb = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                    sb.Append("[]");
                else
                    while (dr.Read())
                        sb.Append(dr.GetValue(0).ToString());

                return JsonConvert.DeserializeObject<List<AnbarReportBLL>>(sb.ToString());
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed)
                    MyConnection.Close();
            }
        }

        /// <summary>
        /// Quantity received and issued and the last sale price of every commodity in fiscal year
        /// SalMali (GetType 1).
        /// </summary>
        public static List<AnbarReportBLL> GetMojudi(string ConnectionString, string SalMali)
        {
            return Read(ConnectionString, 1, SalMali, 0, 0, 0, 0);
        }

        public static List<AnbarReportBLL> GetMojudiWithAnbar(string ConnectionString, string SalMali, int AnbarTafsiliID)
        {
            return Read(ConnectionString, 1, SalMali, 0, AnbarTafsiliID, 0, 0);
        }

        public static List<AnbarReportBLL> GetMojudiWithGroup(string ConnectionString, string SalMali, int CommodityGroupID)
        {
            return Read(ConnectionString, 1, SalMali, 0, 0, CommodityGroupID, 0);
        }

        public static List<AnbarReportBLL> GetMojudiWithSubGroup(string ConnectionString, string SalMali, int CommoditySubGroupID)
        {
            return Read(ConnectionString, 1, SalMali, 0, 0, 0, CommoditySubGroupID);
        }

        public static List<AnbarReportBLL> GetMojudiWithGroupAnbar(string ConnectionString, string SalMali, int CommodityGroupID, int AnbarTafsiliID)
        {
            return Read(ConnectionString, 1, SalMali, 0, AnbarTafsiliID, CommodityGroupID, 0);
        }

        public static List<AnbarReportBLL> GetMojudiWithSubGroupAnbar(string ConnectionString, string SalMali, int CommoditySubGroupID, int AnbarTafsiliID)
        {
            return Read(ConnectionString, 1, SalMali, 0, AnbarTafsiliID, 0, CommoditySubGroupID);
        }

        /// <summary>
        /// Walks the movements of one commodity in order. A receipt adds its quantity and value at
        /// its purchase price (a transfer's receipt, which its stock document issued just before, at
        /// that cost); an issue takes the current average cost (FixPrice) out of the stock
        /// value, and its profit is its sale value less that cost.
        /// </summary>
        private static void Calculate(List<AnbarReportBLL> rows)
        {
            double mande = 0;
            decimal priceMande = 0;
            AnbarReportBLL last = null;
            foreach (AnbarReportBLL row in rows)
            {
                if (row.QuantityIn != 0)
                {
                    if (last != null && last.QuantityOut != 0 && last.Kardex?[0].ID == row.Kardex?[0].ID)
                        row.KharidPrice = last.FixPrice;
                    row.TotalFixPriceIn = (decimal)row.QuantityIn * row.KharidPrice;
                    priceMande += row.TotalFixPriceIn;
                    mande += row.QuantityIn;
                    row.FixPrice = mande != 0 ? priceMande / (decimal)mande : row.KharidPrice;
                }
                else
                {
                    row.FixPrice = mande != 0 ? priceMande / (decimal)mande : 0;
                    row.TotalFixPriceOut = (decimal)row.QuantityOut * row.FixPrice;
                    row.SumSalePrice = (decimal)row.QuantityOut * row.SalePrice;
                    row.Sood = row.SumSalePrice - row.TotalFixPriceOut;
                    priceMande -= row.TotalFixPriceOut;
                    mande -= row.QuantityOut;
                }
                row.Mande = mande;
                row.PriceMande = priceMande;
                last = row;
            }
        }

        /// <summary>
        /// The stock movements of one commodity in fiscal year SalMali in date order (GetType 2), after
        /// the year's opening stock (GetType 3), with running quantity and value balances.
        /// </summary>
        public static List<AnbarReportBLL> Gardesh(string ConnectionString, int CommodityID, string SalMali)
        {
            List<AnbarReportBLL> rows = Read(ConnectionString, 3, SalMali, CommodityID, 0, 0, 0);
            rows.AddRange(Read(ConnectionString, 2, SalMali, CommodityID, 0, 0, 0));
            Calculate(rows);
            return rows;
        }

        public static List<AnbarReportBLL> GardeshPrice(string ConnectionString, int CommodityID, string SalMali)
        {
            return Gardesh(ConnectionString, CommodityID, SalMali);
        }

        /// <summary>
        /// One row per commodity moved in fiscal year SalMali: total sale value, total cost of
        /// what was issued, profit, and the closing quantity (Mande and Quantity) and value.
        /// </summary>
        public static List<AnbarReportBLL> CommoditySood(string ConnectionString, string SalMali)
        {
            List<AnbarReportBLL> result = new List<AnbarReportBLL>();
            foreach (var rows in Read(ConnectionString, 3, SalMali, 0, 0, 0, 0).Concat(Read(ConnectionString, 2, SalMali, 0, 0, 0, 0)).GroupBy(x => x.CommodityID))
            {
                List<AnbarReportBLL> lst = rows.ToList();
                Calculate(lst);
                AnbarReportBLL last = lst[lst.Count - 1];
                result.Add(new AnbarReportBLL
                {
                    CommodityID = rows.Key,
                    CommodityName = last.CommodityName,
                    FastCode = last.FastCode,
                    SumSalePrice = lst.Sum(x => x.SumSalePrice),
                    TotalFixPriceOut = lst.Sum(x => x.TotalFixPriceOut),
                    Sood = lst.Sum(x => x.Sood),
                    PriceMande = last.PriceMande,
                    Mande = last.Mande,
                    Quantity = last.Mande
                });
            }
            return result;
        }
    }
}
