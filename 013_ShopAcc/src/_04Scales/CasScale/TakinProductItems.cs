/*
 * Models product data for the scales service and wraps three calls on TAKIN_Products.
 * TakinProductItems is the request body GetProduct posts to "Product/GetDBProducts" before
 * trimming and parsing the reply. Send and SendPlu post a list of TAKIN_Products to
 * "Product/SendDBProducts" and "Plu/SendMassPluToAllScales". Every helper resolves the host from
 * the first ScalesModel settings entry and turns any failure into false or an empty list.
 */
using Newtonsoft.Json;
using ShopAcc._04Scales.ScalesBLL;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.Http;
using System.Text;

namespace ShopAcc._04Scales.CasScale
{
    /// <summary>
    /// Serialized with these exact lower-case names, because no naming settings are passed to
    /// JsonConvert.
    /// </summary>
    public class TakinProductItems
    {
        public bool returnAll { get; set; }
        public int deptNo { get; set; }
        /// <summary>
        /// GetProduct always sends a single entry of 0 here.
        /// </summary>
        public List<int> itemCode { get; set; }
    }
    /// <summary>
    /// One product row as exchanged with the service. Most fields are int, and a few are strings or
    /// dates.
    /// </summary>
    public class TAKIN_Products
    {
        public int Id { get; set; }
        public int DeptNo { get; set; }
        public int PluNo { get; set; }
        public int PluType { get; set; }
        public int ItemCode { get; set; }
        /// <summary>
        /// The ten name strings stay null when their keys are missing from the JSON, and Send posts
        /// them as JSON null.
        /// </summary>
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string Name4 { get; set; }
        public string Name5 { get; set; }
        public string Name6 { get; set; }
        public string Name7 { get; set; }
        public string Name8 { get; set; }
        public string Name9 { get; set; }
        public string Name10 { get; set; }
        public int FontSize1 { get; set; }
        public int FontSize2 { get; set; }
        public int FontSize3 { get; set; }
        public int FontSize4 { get; set; }
        public int FontSize5 { get; set; }
        public int FontSize6 { get; set; }
        public int FontSize7 { get; set; }
        public int FontSize8 { get; set; }
        public int FontSize9 { get; set; }
        public int FontSize10 { get; set; }
        public int GroupNo { get; set; }
        public int LabelNo { get; set; }
        public int AuxLabelNo { get; set; }
        public int OriginNo { get; set; }
        public int DtOriginFlag { get; set; }
        public int UnitWeight { get; set; }
        public int FixedWeight { get; set; }
        public string PreFix { get; set; }
        public int Pieces { get; set; }
        public int QuantityUnitNo { get; set; }
        public int PCSUnitNo { get; set; }
        public int UseFixedPrice { get; set; }
        /// <summary>
        /// The price and weight fields are int. A JSON value such as 12.5 makes Newtonsoft throw,
        /// and GetProduct then returns an empty list.
        /// </summary>
        public int UnitPrice { get; set; }
        public int SpecialPrice { get; set; }
        public int TaxNo { get; set; }
        public int Tare { get; set; }
        public int TareNo { get; set; }
        public int TarePercent { get; set; }
        public int TarePercentLimit { get; set; }
        public int BarcodeID { get; set; }
        public int BarcodeID2 { get; set; }
        public string ExeBarcode { get; set; }
        public int ProduceDate { get; set; }
        public int PackedDate { get; set; }
        public int PackedTime { get; set; }
        public int PackedDateFlag { get; set; }
        public int PackedTimeFlag { get; set; }
        public int SellByDate { get; set; }
        public int SellByTime { get; set; }
        public int SellByDateFlag { get; set; }
        public int SellByTimeFlag { get; set; }
        public int CookByDate { get; set; }
        public int IngredientNo { get; set; }
        public string DtIngredientText { get; set; }
        public string DtIngredientText2 { get; set; }
        public int DtIngredientFlag { get; set; }
        public int TraceabilityNo { get; set; }
        public int NutrifactNo { get; set; }
        public int DtNutriFactFlag { get; set; }
        public int SaleMsgNo { get; set; }
        public int DtSaleMsgFlag { get; set; }
        public int Bonus { get; set; }
        public int RefDeptNo { get; set; }
        public int RefPLUNo { get; set; }
        public int CoupleDeptNo { get; set; }
        public int CouplePLUNo { get; set; }
        public int LinkPluCount { get; set; }
        public int LinkDeptNo1 { get; set; }
        public int LinkDeptNo2 { get; set; }
        public int LinkPluNo1 { get; set; }
        public int LinkPluNo2 { get; set; }
        public int TraceabilityFlag { get; set; }
        public int CurrencyNo { get; set; }
        public string PictureFile { get; set; }
        public int PictureNo { get; set; }
        public int CostPrice { get; set; }
        public int SafetyCode { get; set; }
        public int Category1 { get; set; }
        public int Category2 { get; set; }
        public int Category3 { get; set; }
        public int SendFlag { get; set; }
        public int WorkFlag { get; set; }
        /// <summary>
        /// These DateTime fields are non-nullable, so a JSON null for any of them throws during
        /// parsing. When sent, a field left unset goes out as 0001-01-01T00:00:00.
        /// </summary>
        public DateTime UpdateDate { get; set; }
        public int GTINtype { get; set; }
        public string GTINCode { get; set; }
        public int NetWeightDecimal { get; set; }
        public string Unitcontained { get; set; }
        public string LotNo { get; set; }
        public string SerialNo { get; set; }
        public string DtNutrifact { get; set; }
        /// <summary>
        /// Newtonsoft reads a TimeSpan from text such as "00:00:01". A value in any other form
        /// fails, and GetProduct falls back to the empty list.
        /// </summary>
        public TimeSpan RowVersion { get; set; }
        public DateTime TimeCreated { get; set; }
        public DateTime TimeModified { get; set; }

        /// <summary>
        /// Posts the list as one JSON array and returns true only for a success status code. An
        /// empty settings list, a failed request or an error status all return false.
        /// </summary>
        public static bool Send(string ConnectionString, List<TAKIN_Products> model)
        {
            bool Response = false;
            try
            {
                List<ShopAcc._04Scales.ScalesBLL.ScalesModel> obj = new List<ShopAcc._04Scales.ScalesBLL.ScalesModel>();
                obj = ShopAcc._04Scales.ScalesBLL.ScalesModel.GetList(ConnectionString, 0);

                int TimeOut = 100;
                string Act = "Product/SendDBProducts";

                // Every property is serialized, including fields the caller never set, which go
                // out with their default values.
                string Rmodel = JsonConvert.SerializeObject(model);
                var httpContent = new StringContent(Rmodel, Encoding.UTF8, "application/json");
                if (httpContent != null)
                {
                    HttpResponseMessage response = ScalesApi.PostToWebServiceSync(obj[0].SystemIPAddress, Act, TimeOut, httpContent);
                    var responseContent = response.Content;
                    var jsonString = responseContent.ReadAsStringAsync().Result;
                    if (response.IsSuccessStatusCode)
                    {
                        Response = true;
                    }
                    else
                    {
                        // The error body goes only as far as the catch below, which returns false
                        // without it.
                        throw new Exception(jsonString.ToString());
                    }
                }
                return Response;
            }
            catch (Exception ex)
            {
                return Response;
            }
        }

        /// <summary>
        /// Builds a fixed request and returns the parsed product list. If anything fails, including
        /// a body shorter than 43 characters, it returns the empty list created at the start.
        /// </summary>
        public static List<TAKIN_Products> GetProduct(string ConnectionString)
        {
            TakinProductItems model = new TakinProductItems();
            // These are the only filter values this method ever sends: returnAll true, deptNo 0
            // and an itemCode list holding just 0.
            model.returnAll = true;
            model.deptNo = 0;
            model.itemCode = new List<int>();
            model.itemCode.Add(0);

            List<TAKIN_Products> Response = new List<TAKIN_Products>();
            try
            {
                List<ShopAcc._04Scales.ScalesBLL.ScalesModel> obj = new List<ShopAcc._04Scales.ScalesBLL.ScalesModel>();
                obj = ShopAcc._04Scales.ScalesBLL.ScalesModel.GetList(ConnectionString, 0);

                int TimeOut = 100;
                string Act = "Product/GetDBProducts";
                string Rmodel = JsonConvert.SerializeObject(model);
                var httpContent = new StringContent(Rmodel, Encoding.UTF8, "application/json");
                if (httpContent != null)
                {
                    HttpResponseMessage response = ScalesApi.PostToWebServiceSync(obj[0].SystemIPAddress, Act, TimeOut, httpContent);
                    var responseContent = response.Content;
                    var jsonString = responseContent.ReadAsStringAsync().Result;
                    // Keeps the text between a fixed 8-character prefix and a 35-character suffix.
                    // For example, a 60-character body becomes 17 characters starting at index 8.
                    // This runs before the status check.
                    var resultApi = jsonString.Substring(8, jsonString.Length - 43);
                    if (response.IsSuccessStatusCode)
                    {

                        Response = (List<TAKIN_Products>)JsonConvert.DeserializeObject<List<TAKIN_Products>>(resultApi);
                    }
                    else
                    {
                        throw new Exception(jsonString.ToString());
                    }
                }
                return Response;
            }
            catch (Exception ex)
            {
                return Response;
            }
        }
        /// <summary>
        /// Uses the same payload, flow and failure handling as Send but posts to
        /// "Plu/SendMassPluToAllScales".
        /// </summary>
        public static bool SendPlu(string ConnectionString, List<TAKIN_Products> model)
        {
            bool Response = false;
            try
            {
                List<ShopAcc._04Scales.ScalesBLL.ScalesModel> obj = new List<ShopAcc._04Scales.ScalesBLL.ScalesModel>();
                obj = ShopAcc._04Scales.ScalesBLL.ScalesModel.GetList(ConnectionString, 0);

                int TimeOut = 100;
                string Act = "Plu/SendMassPluToAllScales";

                string Rmodel = JsonConvert.SerializeObject(model);
                var httpContent = new StringContent(Rmodel, Encoding.UTF8, "application/json");
                if (httpContent != null)
                {
                    HttpResponseMessage response = ScalesApi.PostToWebServiceSync(obj[0].SystemIPAddress, Act, TimeOut, httpContent);
                    var responseContent = response.Content;
                    var jsonString = responseContent.ReadAsStringAsync().Result;
                    if (response.IsSuccessStatusCode)
                    {
                        Response = true;
                    }
                    else
                    {
                        throw new Exception(jsonString.ToString());
                    }
                }
                return Response;
            }
            catch (Exception ex)
            {
                return Response;
            }
        }


    }

}
