/*
 * Mirrors a scale product record and moves product lists to and from the scale's web service. Both
 * static methods look up the scales for company 0, take the first entry's SystemIPAddress as the
 * host, serialize a JSON body and post it through ScalesApi.PostToWebServiceSync with a 100-second
 * timeout. Send uploads the given list as it is. GetProduct asks for the products and trims a
 * fixed-size envelope off the reply before deserializing it. Neither method throws: a failure
 * becomes false or an empty list.
 */
using PrineRo.Models.CasScale;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;

namespace PrineRo.Models.CasScale
{
    public class TAKIN_Products
    {
        /// <summary>
        /// Json.NET matches these property names when Send serializes the list and when GetProduct
        /// deserializes it, so renaming one changes the JSON field the scale service sees.
        /// </summary>
        public int Id { get; set; }
        public int DeptNo { get; set; }
        public int PluNo { get; set; }
        public int PluType { get; set; }
        public int ItemCode { get; set; }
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
        public DateTime UpdateDate { get; set; }
        public int GTINtype { get; set; }
        public string GTINCode { get; set; }
        public int NetWeightDecimal { get; set; }
        public string Unitcontained { get; set; }
        public string LotNo { get; set; }
        public string SerialNo { get; set; }
        public string DtNutrifact { get; set; }
        public System.TimeSpan RowVersion { get; set; }
        public DateTime TimeCreated { set; get; }
        public DateTime TimeModified { set; get; }
        /// <summary>
        /// Returns true only for a success status. An empty scale list, a null response and an
        /// error reply all end in the catch and come back as false, and the error text is
        /// discarded.
        /// </summary>
        public static bool Send(string ConnectionString, List<TAKIN_Products> model)
        {
            try
            {
                List<ScalesModel> ScalesList = new List<ScalesModel>();
                // Company id 0 goes to ScalesModel's filtered lookup. Only the first returned
                // scale is used, and an empty result throws on the index below.
                ScalesList = ScalesModel.GetList(ConnectionString,0);
                // Seconds, since ScalesApi turns it into TimeSpan.FromSeconds.
                int timeOut = 100;
                string url = "Product/SendDBProducts";

                // The whole list goes as one JSON array in a single request.
                var PostContetnt = JsonConvert.SerializeObject(model);
                var httpContent = new StringContent(PostContetnt, Encoding.UTF8, "application/json");

                if (httpContent != null)
                {
                    var response = ScalesApi.PostToWebServiceSync(ScalesList[0].SystemIPAddress, url, timeOut, httpContent);
                    var responseInfo = response.Content;
                    var responseString = responseInfo.ReadAsStringAsync().Result;
                    // The body is read before the status check so that an error reply's text can
                    // ride in the exception, which the catch then turns into false.
                    if (response.IsSuccessStatusCode)
                    {
                        return true;
                    }
                    else
                        throw new Exception(responseString.ToString());
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the products the scale service reports, or an empty list on any failure, so an
        /// empty result does not tell an error apart from a scale with no products.
        /// </summary>
        public static List<TAKIN_Products> GetProduct(string ConnectionString)
        {
            TakinProductItems takinProductItems = new TakinProductItems();
            // Sets returnAll with department 0 and a one-element item list holding 0. The list is
            // filled so it serializes as [0] rather than null.
            takinProductItems.returnAll = true;
            takinProductItems.deptNo = 0;
            takinProductItems.itemCode = new List<int>();
            takinProductItems.itemCode.Add(0);
            List<TAKIN_Products> Products = new List<TAKIN_Products>();
            try
            {
                List<ScalesModel> ScalesList = new List<ScalesModel>();
                ScalesList = ScalesModel.GetList(ConnectionString, 0);
                int timeOut = 100;
                string url = "Product/GetDBProducts";

                var PostContetnt = JsonConvert.SerializeObject(takinProductItems);
                var httpContent = new StringContent(PostContetnt, Encoding.UTF8, "application/json");

                if (httpContent != null)
                {
                    var response = ScalesApi.PostToWebServiceSync(ScalesList[0].SystemIPAddress, url, timeOut, httpContent);
                    var responseInfo = response.Content;
                    var responseString = responseInfo.ReadAsStringAsync().Result;

                    // Drops the first 8 and the last 35 characters of the body and keeps the array
                    // inside the reply. For a 100-character body, Substring(8, 57) keeps indices 8
                    // through 64. A body under 43 characters throws here, before the status check,
                    // and the method then returns an empty list.
                    string str1 = responseString.Substring(8, responseString.Length - 43);

                    if (response.IsSuccessStatusCode)
                    {
                        // Deserializes straight into the list declared above; if the trimmed text
                        // is JSON null, the list becomes null.
                        Products = JsonConvert.DeserializeObject<List<TAKIN_Products>>(str1);
                    }
                    else
                        throw new Exception(responseString.ToString());
                }
                return Products;
            }
            catch
            {
                // Products is still the empty list here, because no step after its assignment can
                // throw.
                return Products;
            }
        }
    }
}
