/*
 * Manages records holding a SalMali text, two float percentages and a lock flag. Lists come from
 * the SP_SalMali stored procedure as JSON and are deserialized with Newtonsoft. Deletes use a
 * direct SQL statement on the SalMali table. Saves go through the LINQ to SQL data context, where
 * ID 0 inserts and any other ID updates. Every method uses its own connection built from the given
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
using ShopAcc._02Definition.DefinitionDAL;
namespace ShopAcc._02Definition.DefinitionBLL
{
    public class SalMaliBLL
    {
       public static int FormsId = 7;
         public static string TableName = "SalMali";
        public int ID { get; set; }
        public string SalMali { get; set; }
        /// <summary>
        /// Stored as float, so a value such as 9 round-trips exactly, but many decimal fractions
        /// are held only approximately.
        /// </summary>
        public float MaliatPercent { get; set; }
        public float AvarezPercent { get; set; }
        public bool IsLocked { get; set; }
        public static List<SalMaliBLL> GetList(string ConnectionString)
        {
            List<SalMaliBLL> _List = new List<SalMaliBLL>();
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand();
            try
            {
                connection.Open();
                command.Connection = connection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "SP_SalMali";
                command.Parameters.AddWithValue("@GetType", 1);
                StringBuilder DataList = new StringBuilder();
                SqlDataReader DataReader;
                DataReader = command.ExecuteReader();
                if (DataReader.HasRows == false)
                {
                    DataList.Append("[]");
                }
                else
                {
                    while (DataReader.Read())
                    {
                        DataList.Append(DataReader.GetValue(0).ToString());
                    }
                }
                // The deserializer matches JSON field names to these properties, so a field the
                // procedure returns under another name leaves the property at its default.
                _List = JsonConvert.DeserializeObject<List<SalMaliBLL>>(DataList.ToString());
                return _List;
            }
            finally
            {
                if (connection.State != ConnectionState.Closed) connection.Close();
            }
        }
      
        /// <summary>
        /// Removes the row with this ID with a plain DELETE statement. No matching row is not an
        /// error.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string DeleteString;
            DeleteString = "DELETE FROM SalMali WHERE ID = " + ID;
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand();
            command.Connection = connection;
            if (connection.State != ConnectionState.Open) connection.Open();
            command.CommandType = CommandType.Text;
            command.CommandText = DeleteString;
            command.ExecuteNonQuery();
            if (connection.State != ConnectionState.Closed) connection.Close();
        }
        /// <summary>
        /// Inserts when ID is 0 and updates otherwise, returning the row's ID in both cases.
        /// </summary>
        public static int Insert(string ConnectionString, SalMaliBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext Do = new DefinitionUpdateDBDataContext(ConnectionString);
                Do.Connection.ConnectionString = ConnectionString;
                // The entity names its text column SalMali1, and the insert fills it from the
                // SalMali property.
                SalMali rec = new SalMali
                {
                    SalMali1 = Entry.SalMali,
                    MaliatPercent = Entry.MaliatPercent,
                    AvarezPercent = Entry.AvarezPercent,
                    IsLocked = Entry.IsLocked
                };
                Do.SalMalis.InsertOnSubmit(rec);
                Do.SubmitChanges();
                return rec.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext Do = new DefinitionUpdateDBDataContext(ConnectionString);
                Do.Connection.ConnectionString = ConnectionString;
                // Single throws when the ID matches no row or several, so an update never creates
                // a record.
                SalMali rec = Do.SalMalis.Single(p1 => p1.ID == Entry.ID);
                // Only the percentages and IsLocked are copied here; the SalMali text keeps the
                // value already stored.
                rec.ID = Entry.ID;
                rec.MaliatPercent = Entry.MaliatPercent;
                rec.AvarezPercent = Entry.AvarezPercent;
                rec.IsLocked = Entry.IsLocked;
                Do.SubmitChanges();
                return rec.ID;
            }

        }
    }
}
