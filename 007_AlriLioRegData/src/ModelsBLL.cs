/*
 * Reads model records from SQL Server and writes them back. GetList calls SP_Models with @GetType
 * 1, joins the first column of every row into one JSON string, and deserializes it with Json.NET.
 * Insert uses a LINQ to SQL data context and inserts or updates depending on whether ID is 0. Each
 * call opens its own connection from the connection string it is given.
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
    public class ModelsBLL
    {
        /// <summary>
        /// Key; 0 means the entry has not been saved yet.
        /// </summary>
        public int ID { get; set; }
        public string Name { get; set; }

        public decimal Price { get; set; }
        public int WarantyPercent { get; set; }
        public string Sharh { get; set; }

        /// <summary>
        /// Returns all models. Rows are concatenated in read order because the JSON can be split
        /// across several rows. With no rows, "[]" is parsed, giving an empty list rather than
        /// null.
        /// </summary>
        public static List<ModelsBLL> GetList(string ConnectionString)
        {
            List<ModelsBLL> list = new List<ModelsBLL>();
           using (SqlConnection con = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand())
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Models";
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
                list = JsonConvert.DeserializeObject<List<ModelsBLL>>(result.ToString());
                return list;
            }
        }
 

        /// <summary>
        /// When Entry.ID is 0, inserts a row and returns the key read back after SubmitChanges.
        /// Otherwise it loads the row with Single, which throws if no row matches, overwrites Name,
        /// Price, WarantyPercent and Sharh, and returns the same ID.
        /// </summary>
        public static int Insert(string ConnectionString, ModelsBLL Entry)
        {
             if (Entry.ID == 0)
            {
                RegDBDataContext db = new RegDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                Model dbEntry = new Model()
                {
                    Name = Entry.Name,
                    Price = Entry.Price,
                    WarantyPercent = Entry.WarantyPercent,
                    Sharh = Entry.Sharh
                };
                db.Models.InsertOnSubmit(dbEntry);
                db.SubmitChanges();
                return dbEntry.ID;
            }
            else
            {
                RegDBDataContext db = new RegDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                Model dbEntry = db.Models.Single(p1 => p1.ID == Entry.ID);
                dbEntry.ID = Entry.ID;
                dbEntry.Name = Entry.Name;
                dbEntry.Price = Entry.Price;
                dbEntry.WarantyPercent = Entry.WarantyPercent;
                dbEntry.Sharh = Entry.Sharh;
                db.SubmitChanges();
                return dbEntry.ID;
            }
        }

      
    }
}
