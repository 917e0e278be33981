/*
 * Provides synchronous HTTP helpers for the scale web service and for one fixed payment request.
 * Both scale methods build the address from the given host, port 2016 and the api/ path plus the
 * request path. They block on the call with .Result. On any exception they show an error box and
 * return null, so callers must check for null. The third method posts to a fixed HTTPS address,
 * and on failure it returns a made-up BadRequest response instead of null.
 */
using Newtonsoft.Json;
using ShopAcc._04Scales.Saba;
using System;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Windows.Forms;

namespace ShopAcc._04Scales.CasScale
{
    public class ScalesApi
    {
        /// <summary>
        /// A non-success status code is returned as it is. Only exceptions, such as a timeout or a
        /// refused connection, lead to the message box and null.
        /// </summary>
        public static HttpResponseMessage GetFromWebService(string BaseUrl, string RequestUrl, int timeOutSeconds)
        {
            string baseUrl = "http://" + BaseUrl + ":2016/api/";
            try
            {
                HttpClientHandler httpClientHandlerCAS = new HttpClientHandler();

                HttpClient httpClientCAS = new HttpClient(httpClientHandlerCAS);
                // A new client is built on each call, and the timeout covers the whole request.
                httpClientCAS.Timeout = TimeSpan.FromSeconds(timeOutSeconds);

                // .Result blocks the calling thread until a response arrives or the timeout fires.
                HttpResponseMessage responseMessage = httpClientCAS.GetAsync(baseUrl + RequestUrl).Result;

                return responseMessage;
            }
            catch
            {
                MessageBox.Show("خطا در اتصال به ترازو");
                return null;
            }
        }

        public static HttpResponseMessage PostToWebServiceSync(string BaseUrl, string RequestUrl, int timeOutSeconds, HttpContent Postcontent)
        {
            string baseUrl = "http://" + BaseUrl + ":2016/api/";
            try
            {
                HttpClientHandler httpClientHandlerCAS = new HttpClientHandler();

                HttpClient httpClientCAS = new HttpClient(httpClientHandlerCAS);
                // Accept is cleared and then set to JSON, so the request asks the service for a
                // JSON answer.
                httpClientCAS.DefaultRequestHeaders.Accept.Clear();
                httpClientCAS.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                httpClientCAS.Timeout = TimeSpan.FromSeconds(timeOutSeconds);

                HttpResponseMessage responseMessage = httpClientCAS.PostAsync(baseUrl + RequestUrl, Postcontent).Result;

                return responseMessage;
            }
            catch
            {
                MessageBox.Show("خطا در اتصال به ترازو");
                return null;
            }
        }

        /// <summary>
        /// BaseUrl is put in front of the fixed address. Unlike the two scale methods, this one
        /// shows no message box on failure.
        /// </summary>
        public static HttpResponseMessage PostToZarinServiceSync(string BaseUrl, int timeOutSeconds, HttpContent Postcontent)
        {
            string baseUrl = "https://api.zarinpal.com/pg/v4/payment/request.json";
            try
            {
                HttpClientHandler httpClientHandlerCAS = new HttpClientHandler();

                HttpClient httpClientCAS = new HttpClient(httpClientHandlerCAS);
                httpClientCAS.DefaultRequestHeaders.Accept.Clear();
                httpClientCAS.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                httpClientCAS.Timeout = TimeSpan.FromSeconds(timeOutSeconds);

                HttpResponseMessage responseMessage = httpClientCAS.PostAsync(BaseUrl + baseUrl, Postcontent).Result;

                return responseMessage;
            }
            catch
            {
                // Failure comes back as a response object, so callers can test its status without
                // a null check.
                HttpResponseMessage responseMessage = new HttpResponseMessage();
                responseMessage.StatusCode = System.Net.HttpStatusCode.BadRequest;
                return responseMessage;
            }
        }
    }
}
