/*
 * Manages a list of named entries and also gives the entries linked to one commodity. The full
 * list comes from the SP_SizeList stored procedure. The per-commodity list comes from
 * SP_CommoditySize with @GetType 4 and is deserialized into the same class. Both reads join the
 * first column of every row into one JSON text and parse it with Newtonsoft. Delete runs a direct
 * SQL statement. Insert adds or updates through the LINQ to SQL data context depending on whether
 * ID is 0.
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
    public class SizeListBLL
    {
        /// <summary>
        /// Static and writable, so this value is held once for the class and shared by every
        /// caller.
        /// </summary>
        public static int FormsId = 9;
        public int ID { get; set; }
        public string Name { get; set; }

        public static List<SizeListBLL> GetList(string ConnectionString)
        {
            List<SizeListBLL> _List = new List<SizeListBLL>();
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand();
            try
            {
                connection.Open();
                command.Connection = connection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "SP_SizeList";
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
                        // Joining the rows in order lets JSON that the server split over several
                        // rows parse as one array.
                        DataList.Append(DataReader.GetValue(0).ToString());
                    }
                }
                _List = JsonConvert.DeserializeObject<List<SizeListBLL>>(DataList.ToString());
                return _List;
            }
            finally
            {
                // Closes the connection whether the read returns normally or throws.
                if (connection.State != ConnectionState.Closed) connection.Close();
            }
        }
        /// <summary>
        /// Uses a different procedure from the other GetList. Its JSON must carry fields named ID
        /// and Name, or those properties stay at 0 and null.
        /// </summary>
        public static List<SizeListBLL> GetList(string ConnectionString,int CommodityID)
        {
            List<SizeListBLL> _List = new List<SizeListBLL>();
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand();
            try
            {
                connection.Open();
                command.Connection = connection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "SP_CommoditySize";
                // The commodity ID is sent with @GetType 4, and SP_CommoditySize decides which
                // rows match.
                command.Parameters.AddWithValue("@CommodityID", CommodityID);
                command.Parameters.AddWithValue("@GetType", 4);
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
                // A commodity with no rows gets "[]" above, so callers receive an empty list.
                _List = JsonConvert.DeserializeObject<List<SizeListBLL>>(DataList.ToString());
                return _List;
            }
            finally
            {
                if (connection.State != ConnectionState.Closed) connection.Close();
            }
        }
        /// <summary>
        /// Removes the entry with this ID using a direct statement. An ID with no row deletes
        /// nothing and raises no error.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string DeleteString;
            DeleteString = "DELETE FROM SizeList WHERE ID = " + ID;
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
        /// ID 0 inserts a new row with the given Name; any other ID renames the existing row. Both
        /// paths return the row's ID.
        /// </summary>
        public static int Insert(string ConnectionString, SizeListBLL Entry)

        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext Do = new DefinitionUpdateDBDataContext(ConnectionString);
                Do.Connection.ConnectionString = ConnectionString;
                SizeList rec = new SizeList
                {
                    Name = Entry.Name
                };
                Do.SizeLists.InsertOnSubmit(rec);
                Do.SubmitChanges();
                // Read after SubmitChanges so the key the database assigns on insert is the one
                // returned.
                return rec.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext Do = new DefinitionUpdateDBDataContext(ConnectionString);
                Do.Connection.ConnectionString = ConnectionString;
                // Single throws if the ID matches no row or several, so an update never adds an
                // entry.
                SizeList rec = Do.SizeLists.Single(p1 => p1.ID == Entry.ID);
                // Reassigns the key the lookup matched, leaving it unchanged.
                rec.ID = Entry.ID;
                rec.Name = Entry.Name;
                Do.SubmitChanges();
                return rec.ID;
            }
        }
    }
}
