/*
 * Mirrors a scale record exchanged with a remote scales web service and wraps three calls to it.
 * Each method first loads the scale settings with ScalesModel.GetList(ConnectionString, 0) and
 * uses the SystemIPAddress of the first entry as the host. The call then goes through ScalesApi: a
 * GET to "Scale/GetScales", or a JSON POST to "Scale/AddScales" or "Scale/EditScale". Send and
 * Edit turn every failure into false, and Get returns an empty list when the response is null or
 * does not parse.
 */
using Newtonsoft.Json;
using ShopAcc._04Scales.ScalesBLL;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;

namespace ShopAcc._04Scales.CasScale
{
    public class TAKIN_Scales
    {
        public int Id { get; set; }
        public string name { get; set; }
        public string ipAddress { get; set; }
        public int txPort { get; set; }
        public int rxPort { get; set; }
        public string scaleModel { get; set; }
        public int code { get; set; }
        public string scaleBrand { get; set; }
        public string scaleType { get; set; }
        /// <summary>
        /// In Get, the settings lookup, obj[0] and the Substring trim sit outside the try. An empty
        /// settings list or a response body shorter than 43 characters therefore reaches the caller
        /// as an exception.
        /// </summary>
        public static List<TAKIN_Scales> Get(string ConnectionString)
        {
            List<ShopAcc._04Scales.ScalesBLL.ScalesModel> obj = new List<ShopAcc._04Scales.ScalesBLL.ScalesModel>();
            obj = ShopAcc._04Scales.ScalesBLL.ScalesModel.GetList(ConnectionString, 0);
            
            List<TAKIN_Scales> Response = new List<TAKIN_Scales>();
            // A null response skips parsing, and the method returns the empty list created above.
            HttpResponseMessage response = ScalesApi.GetFromWebService(obj[0].SystemIPAddress, "Scale/GetScales", 100);
            if (response != null)
            {
                var responseContent = response.Content;
                var jsonString = responseContent.ReadAsStringAsync().Result;
                // Drops the first 8 and the last 35 characters and keeps the middle. For example,
                // a 100-character body yields characters 8 through 64 (57 characters).
                var resultApi = jsonString.Substring(8, jsonString.Length - 43);
                try
                {
                    // A body that is not a valid scale array is ignored here, so the caller gets
                    // the same empty list as for no response.
                    Response = (List<TAKIN_Scales>)JsonConvert.DeserializeObject<List<TAKIN_Scales>>(resultApi);
                }
                catch (Exception ex)
                {
                }
            }
            return Response;
        }
        /// <summary>
        /// Posts the whole list as one JSON array and returns true only for a success status code.
        /// Any other outcome, including an empty settings list at obj[0], ends in the catch and
        /// returns false.
        /// </summary>
        public static bool Send(string ConnectionString, List<TAKIN_Scales> model)
        {
            bool Response = false;
            try
            {
                List<ShopAcc._04Scales.ScalesBLL.ScalesModel> obj = new List<ShopAcc._04Scales.ScalesBLL.ScalesModel>();
                obj = ShopAcc._04Scales.ScalesBLL.ScalesModel.GetList(ConnectionString, 0);

                int TimeOut = 100;
                string Act = "Scale/AddScales";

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
                        // The error body travels only as far as the catch below, which discards it
                        // and returns false.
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
        /// Works the same way as Send but posts a single scale, which serializes as a JSON object
        /// rather than an array.
        /// </summary>
        public static bool Edit(string ConnectionString, TAKIN_Scales model)
        {
            bool Response = false;
            try
            {
                List<ShopAcc._04Scales.ScalesBLL.ScalesModel> obj = new List<ShopAcc._04Scales.ScalesBLL.ScalesModel>();
                obj = ShopAcc._04Scales.ScalesBLL.ScalesModel.GetList(ConnectionString, 0);

                int TimeOut = 100;
                string Act = "Scale/EditScale";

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
