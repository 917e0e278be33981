/*
 * Reads product records from SQL Server and writes them back. GetList calls SP_Product with
 * @GetType 1, joins the first column of every row into one JSON string, and deserializes it with
 * Json.NET. Insert goes through a LINQ to SQL data context: a new row when ID is 0, otherwise an
 * update of the existing row. The connection string is passed in on every call, so nothing is
 * shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
namespace AlriLio.RegData
{
    public class ProductBLL
    {
        /// <summary>
        /// Key; 0 tells Insert to create a new row.
        /// </summary>
        public int ID { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public decimal ClientPrice { get; set; }
        public int WarantyPercent { get; set; }
        public string Code { get; set; }

        /// <summary>
        /// Returns all products. The first column of each row is appended in order, since one JSON
        /// array may span several rows. With no rows, "[]" is parsed, so the result is an empty
        /// list, not null.
        /// </summary>
        public static List<ProductBLL> GetList(string ConnectionString)
        {
            List<ProductBLL> list = new List<ProductBLL>();
            using (SqlConnection con = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand())
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Product";
                cmd.Parameters.AddWithValue("@GetType", 1);

                StringBuilder result = new StringBuilder();
                SqlDataReader rdr = cmd.ExecuteReader();
                if (!rdr.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (rdr.Read())
                    {
                        result.Append(rdr.GetValue(0).ToString());
                    }
                }
                list = JsonConvert.DeserializeObject<List<ProductBLL>>(result.ToString());
                return list;
            }
        }

        /// <summary>
        /// When ID is 0, inserts Name, Price, ClientPrice, WarantyPercent and Code, and returns the
        /// key read back after SubmitChanges. Otherwise it loads the row with Single, which throws
        /// if none matches, overwrites those same columns, and returns the same ID.
        /// </summary>
        public static int Insert(string ConnectionString, ProductBLL Entry)
        {
            if (Entry.ID == 0)
            {
                RegDBDataContext db = new RegDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                Product dbEntry = new Product()
                {
                    Name = Entry.Name,
                    Price = Entry.Price,
                    WarantyPercent = Entry.WarantyPercent,
                    ClientPrice = Entry.ClientPrice,
                    Code = Entry.Code
                };
                db.Products.InsertOnSubmit(dbEntry);
                db.SubmitChanges();
                return dbEntry.ID;
            }
            else
            {
                RegDBDataContext db = new RegDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                Product dbEntry = db.Products.Single(p1 => p1.ID == Entry.ID);
                dbEntry.ID = Entry.ID;
                dbEntry.Name = Entry.Name;
                dbEntry.Price = Entry.Price;
                dbEntry.WarantyPercent = Entry.WarantyPercent;
                dbEntry.ClientPrice = Entry.ClientPrice;
                dbEntry.Code = Entry.Code;
                db.SubmitChanges();
                return dbEntry.ID;
            }
        }
    }
}
