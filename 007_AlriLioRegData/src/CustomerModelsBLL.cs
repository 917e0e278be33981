/*
 * Links customers to model records and moves those links between SQL Server and callers. Reads
 * call the stored procedure SP_CustomerModels with a @GetType selector. They join the first column
 * of every returned row into one JSON string and deserialize it with Json.NET into a list. Writes
 * go through a LINQ to SQL data context: they insert when ID is 0 and update the existing row
 * otherwise. Each call opens its own connection from the connection string it is given, so calls
 * share no state.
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
    public class CustomerModelsBLL
    {
        /// <summary>
        /// Row key. A value of 0 marks an entry not yet saved, and Insert uses this to choose
        /// between insert and update.
        /// </summary>
        public long ID { get; set; }
        public long CustomerID { get; set; }
        public int ModolsID { get; set; }
        public bool IsActive { get; set; }

        /// <summary>
        /// Set only by JSON deserialization when the returned JSON carries this property; Insert
        /// never writes it.
        /// </summary>
        public List<ModelsBLL> Models { get; set; }

         public static List<CustomerModelsBLL> GetList(string ConnectionString)
        {
            List<CustomerModelsBLL> list = new List<CustomerModelsBLL>();
           using (SqlConnection con = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand())
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_CustomerModels";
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
                list = JsonConvert.DeserializeObject<List<CustomerModelsBLL>>(result.ToString());
                return list;
            }
        }

         public static List<CustomerModelsBLL> GetList(string ConnectionString, long CustomerID)
         {
             List<CustomerModelsBLL> list = new List<CustomerModelsBLL>();
             using (SqlConnection con = new SqlConnection(ConnectionString))
             using (SqlCommand cmd = new SqlCommand())
             {
                 con.Open();
                 cmd.Connection = con;
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.CommandText = "SP_CustomerModels";
                 cmd.Parameters.AddWithValue("@GetType", 2);
                 cmd.Parameters.AddWithValue("@CustomerID", CustomerID);

                 DataTable dt = new DataTable();
                 SqlDataReader rdr = cmd.ExecuteReader();
                 // Loading into a DataTable reads the reader to the end before the rows are
                 // joined.
                 dt.Load(rdr);
                 string str = "";
                 foreach (System.Data.DataRow row in dt.Rows)
                 {
                     str += row[0].ToString();
                 }
                 list = JsonConvert.DeserializeObject<List<CustomerModelsBLL>>(str);
                 return list;
             }
         }

        /// <summary>
        /// Saves Entry and returns its ID. With ID 0, a new row is inserted and the key is read
        /// back after SubmitChanges. Otherwise the row with that ID is loaded with Single, which
        /// throws if no row or more than one row matches, and its fields are overwritten.
        /// </summary>
        public static long Insert(string ConnectionString, CustomerModelsBLL Entry)
        {
            if (Entry.ID == 0)
            {
                RegDBDataContext db = new RegDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                CustomerModel dbEntry = new CustomerModel()
                {
                    CustomerID = Entry.CustomerID,
                    ModolsID = Entry.ModolsID,
                    IsActive = Entry.IsActive 
                };
                db.CustomerModels.InsertOnSubmit(dbEntry);
                db.SubmitChanges();
                // The key is read only after SubmitChanges, because the insert happens on submit.
                return dbEntry.ID;
            }
            else
            {
                RegDBDataContext db = new RegDBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                CustomerModel dbEntry = db.CustomerModels.Single(p1 => p1.ID == Entry.ID);
                dbEntry.ID = Entry.ID;
                dbEntry.CustomerID = Entry.CustomerID;
                dbEntry.ModolsID = Entry.ModolsID;
                dbEntry.IsActive = Entry.IsActive;
                 
                db.SubmitChanges();
                return dbEntry.ID;
            }
        }

      

    }
}
