// Stand-in for the CAS/Takin scale web service that PrineRo.Models.CasScale (009) and
// ShopAcc._04Scales.CasScale (013) call at http://<SystemIPAddress>:2016/api/. It keeps the scales,
// products and sales it is sent, in memory, and answers in the framing the callers cut apart: an
// 8-character prefix and a 35-character suffix around the JSON. Given a database (Start's salesDb, or
// the second argument of Main), it also writes each sale into its TAKIN_SaleMaster and TAKIN_SaleDetail
// tables there, as the CAS software does in its database, which the program reads through SP_TakinSale.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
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
        string salesDb;

        public static void Main(string[] args)
        {
            new ScaleService().Start(args.Length > 0 ? args[0] : "127.0.0.1", args.Length > 1 ? args[1] : null);
            Console.WriteLine("CAS scale stand-in on port 2016; Enter stops it.");
            Console.ReadLine();
        }

        public void Start(string address, string salesDb = null)
        {
            this.salesDb = salesDb;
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

        void Record(JObject sale)
        {
            using (var c = new SqlConnection(salesDb))
            {
                c.Open();
                if (new SqlCommand("SELECT OBJECT_ID('TAKIN_SaleMaster')", c).ExecuteScalar() is DBNull)
                    new SqlCommand("CREATE TABLE TAKIN_SaleMaster([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [ScaleId] int, [SalesDate] datetime, [TicketNumber] int, [TotalPrice] int, [NumberOfGoods] int, [IsRead] bit, [TimeCreated] datetime, [TimeModified] datetime);"
                        + "CREATE TABLE TAKIN_SaleDetail([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [ItemType] int, [ScaleId] int, [SalesDate] datetime, [ItemCode] int, [Weight] int, [Quantity] int, [TicketNumber] int, [TotalPrice] int, [TransactionCounter] int, [TimeCreated] datetime, [TimeModified] datetime)", c).ExecuteNonQuery();
                DateTime now = DateTime.Now;
                var items = (JArray)sale["items"] ?? new JArray();
                Insert(c, "INSERT INTO TAKIN_SaleMaster (ScaleId, SalesDate, TicketNumber, TotalPrice, NumberOfGoods, IsRead, TimeCreated, TimeModified) VALUES (@s, @d, @t, @p, @n, 0, @d, @d)",
                    (int)sale["sceleId"], now, (int)sale["receiptNumber"], (int)sale["totalPrice"], items.Count, 0, 0, 0);
                foreach (JObject i in items)
                    Insert(c, "INSERT INTO TAKIN_SaleDetail (ItemType, ScaleId, SalesDate, ItemCode, Weight, Quantity, TicketNumber, TotalPrice, TransactionCounter, TimeCreated, TimeModified) VALUES (CASE WHEN @w = 0 THEN 0 ELSE 1 END, @s, @d, @i, @w, @q, @t, @p, @n, @d, @d)",
                        (int)sale["sceleId"], now, (int)sale["receiptNumber"], (int)i["price"], (int?)sale["transactionNumber"] ?? 0, (int)i["itemCode"], (int)i["weight"], (int)i["quantity"]);
            }
        }

        static void Insert(SqlConnection c, string sql, int s, DateTime d, int t, int p, int n, int i, int w, int q)
        {
            var cmd = new SqlCommand(sql, c);
            cmd.Parameters.AddWithValue("@s", s); cmd.Parameters.AddWithValue("@d", d); cmd.Parameters.AddWithValue("@t", t);
            cmd.Parameters.AddWithValue("@p", p); cmd.Parameters.AddWithValue("@n", n); cmd.Parameters.AddWithValue("@i", i);
            cmd.Parameters.AddWithValue("@w", w); cmd.Parameters.AddWithValue("@q", q);
            cmd.ExecuteNonQuery();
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
                    // The PLUs go to every scale; the service's product list is then what the scales hold.
                    case "Plu/SendMassPluToAllScales": foreach (JObject p in sent) Keep(products, p, "ItemCode"); break;
                    case "Product/GetDBProducts":
                        var codes = sent["itemCode"].Values<int>().ToList();
                        reply = Wrap(new JArray(products.Where(p => (bool)sent["returnAll"]
                            || ((int)p["DeptNo"] == (int)sent["deptNo"] && codes.Contains((int)p["ItemCode"])))));
                        break;
                    // What the scale records when it prints a receipt label: {barCode, receiptNumber, sceleId, items...}.
                    case "Sale/AddSale": Keep(sales, (JObject)sent, "barCode"); if (salesDb != null) Record((JObject)sent); break;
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
