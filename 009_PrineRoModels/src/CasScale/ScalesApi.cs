/*
 * Sends blocking HTTP requests and hands back the raw response. Two helpers target a scale's web
 * API at the given host on port 2016 under /api/, and a third posts to a fixed HTTPS
 * payment-request endpoint. Each call builds a fresh HttpClient, sets the timeout in seconds and
 * waits on the task's Result, so the calling thread stalls until a reply arrives or the timeout
 * passes. Failures differ: the scale helpers show a message box and return null, while the payment
 * helper returns a bare BadRequest response.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace PrineRo.Models.CasScale
{
    public class ScalesApi
    {

        public static HttpResponseMessage GetFromWebService(string BaseUrl, string RequestUrl, int timeOutSeconds)
        {
            string url = "http://" + BaseUrl + ":2016/api/";
            try
            {
                var handler = new HttpClientHandler();
                var httpClient = new HttpClient(handler);
                httpClient.Timeout = TimeSpan.FromSeconds(timeOutSeconds);
                // Result blocks the caller, and a timeout or connection error surfaces as an
                // exception caught below.
                var response = httpClient.GetAsync(url + RequestUrl).Result;

                return response;
            }
            catch
            {
                // Returns null once the box is dismissed; TAKIN_Products and TakinFactorBLL read
                // Content directly, so there the null becomes an exception inside their own catch
                // blocks.
                MessageBox.Show("خطا در اتصال به ترازو");
                return null;
            }
        }
        public static HttpResponseMessage PostToWebServiceSync(string BaseUrl, string RequestUrl, int timeOutSeconds, HttpContent Postcontent)
        {
            string url = "http://" + BaseUrl + ":2016/api/";
            try
            {
                var handler = new HttpClientHandler();
                var httpClient = new HttpClient(handler);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                // Asks for JSON replies; the headers belong to this throwaway client only.
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.Timeout = TimeSpan.FromSeconds(timeOutSeconds);
                var response = httpClient.PostAsync(url + RequestUrl, Postcontent).Result;

                return response;
            }
            catch
            {
                MessageBox.Show("خطا در اتصال به ترازو");
                return null;
            }
        }
        public static HttpResponseMessage PostToZarinServiceSync(string BaseUrl, int timeOutSeconds, HttpContent Postcontent)
        {
            string url = "https://api.zarinpal.com/pg/v4/payment/request.json";
            try
            {
                var handler = new HttpClientHandler();
                var httpClient = new HttpClient(handler);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.Timeout = TimeSpan.FromSeconds(timeOutSeconds);
                var response = httpClient.PostAsync(BaseUrl + url, Postcontent).Result;

                return response;
            }
            catch
            {

                // No message box on this path; a BadRequest status lets callers branch on
                // IsSuccessStatusCode alone.
                var response = new HttpResponseMessage { StatusCode = HttpStatusCode.BadRequest };
                return response;
            }
        }

    }
}
