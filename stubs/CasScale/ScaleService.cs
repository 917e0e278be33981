// Stand-in for the CAS/Takin scale web service that PrineRo.Models.CasScale (009) and
// ShopAcc._04Scales.CasScale (013) call at http://<SystemIPAddress>:2016/api/. It keeps the scales,
// products and sales it is sent, in memory, and answers in the framing the callers cut apart: an
// 8-character prefix and a 35-character suffix around the JSON.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace CasScale
{
    public class ScaleService
    {
        readonly HttpListener listener = new HttpListener();
        readonly List<JObject> scales = new List<JObject>(), products = new List<JObject>(), sales = new List<JObject>();

        public static void Main(string[] args)
        {
            new ScaleService().Start(args.Length > 0 ? args[0] : "127.0.0.1");
            Console.WriteLine("CAS scale stand-in on port 2016; Enter stops it.");
            Console.ReadLine();
        }

        public void Start(string address)
        {
            listener.Prefixes.Add("http://" + address + ":2016/api/");
            listener.Start();
            listener.BeginGetContext(Serve, null);
        }

        public void Stop() => listener.Close();

        static string Wrap(JToken data) => "{\"data\":" + data.ToString(Newtonsoft.Json.Formatting.None) + ",\"message\":\"done\",\"isSuccess\":true}";

        static void Keep(List<JObject> list, JObject item, string key)
        {
            list.RemoveAll(x => JToken.DeepEquals(x[key], item[key]));
            list.Add(item);
        }

        void Serve(IAsyncResult ar)
        {
            HttpListenerContext c;
            try { c = listener.EndGetContext(ar); listener.BeginGetContext(Serve, null); }
            catch (Exception) { return; }
            string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string reply = "";
            int status = 200;
            lock (sales)
            {
                JToken sent = body.Length > 0 ? JToken.Parse(body) : null;
                switch (c.Request.Url.AbsolutePath.Substring("/api/".Length))
                {
                    case "Scale/GetScales": reply = Wrap(new JArray(scales)); break;
                    case "Scale/AddScales": foreach (JObject s in sent) Keep(scales, s, "Id"); break;
                    case "Scale/EditScale": Keep(scales, (JObject)sent, "Id"); break;
                    case "Product/SendDBProducts": foreach (JObject p in sent) Keep(products, p, "ItemCode"); break;
                    case "Product/GetDBProducts":
                        var codes = sent["itemCode"].Values<int>().ToList();
                        reply = Wrap(new JArray(products.Where(p => (bool)sent["returnAll"]
                            || ((int)p["DeptNo"] == (int)sent["deptNo"] && codes.Contains((int)p["ItemCode"])))));
                        break;
                    // What the scale records when it prints a receipt label: {barCode, receiptNumber, sceleId, items...}.
                    case "Sale/AddSale": Keep(sales, (JObject)sent, "barCode"); break;
                    case "Sale/GetSales":
                    case "Sale/AcceptToGetSales":
                        var sale = sales.FirstOrDefault(s => (string)s["barCode"] == (string)sent["barCode"]);
                        if (sale == null) { status = 404; reply = "no sale with this barcode"; break; }
                        if (c.Request.Url.AbsolutePath.EndsWith("AcceptToGetSales")) sale["isRead"] = true;
                        reply = Wrap(sale);
                        break;
                    default: status = 404; break;
                }
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            c.Response.StatusCode = status;
            c.Response.ContentType = "application/json";
            c.Response.OutputStream.Write(bytes, 0, bytes.Length);
            c.Response.Close();
        }
    }
}
