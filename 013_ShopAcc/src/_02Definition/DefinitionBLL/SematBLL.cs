/*
 * Manages records that have a name and a Sharh text, and protects them from deletion while any
 * person refers to them. Reads go through the SP_Semat stored procedure, which returns JSON:
 * @GetType 1 returns all rows and @GetType 2 returns the row for one @ID. Delete first loads the
 * full person list through PersonsBLL and removes the row only if no person has this SematID.
 * Insert uses the LINQ to SQL data context, adding a row when ID is 0 and updating otherwise. Each
 * call opens its own connection.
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
    public class SematBLL
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        public static List<SematBLL> GetList(string ConnectionString)
        {
            List<SematBLL> _List = new List<SematBLL>();
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand();
            try
            {
                connection.Open();
                command.Connection = connection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "SP_Semat";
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
                        // Rows are appended in order so that JSON split across several rows
                        // rejoins into one array before it is parsed.
                        DataList.Append(DataReader.GetValue(0).ToString());
                    }
                }
                _List = JsonConvert.DeserializeObject<List<SematBLL>>(DataList.ToString());
                return _List;
            }
            finally
            {
                if (connection.State != ConnectionState.Closed) connection.Close();
            }
        }
        /// <summary>
        /// Despite the name, this returns a single object: the first item of the JSON array, or
        /// null when nothing matches.
        /// </summary>
        public static SematBLL GetList(string ConnectionString,int Id)
        {
            List<SematBLL> _List = new List<SematBLL>();
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand();
            try
            {
                connection.Open();
                command.Connection = connection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "SP_Semat";
                // @ID and @GetType 2 together make SP_Semat return only the requested row.
                command.Parameters.AddWithValue("@ID", Id);
                command.Parameters.AddWithValue("@GetType", 2);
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
                _List = JsonConvert.DeserializeObject<List<SematBLL>>(DataList.ToString());
                // With no rows the text is "[]", so the list is empty and null is returned. If
                // several items come back, only the first is used.
                if (_List != null && _List.Count > 0)
                    return _List[0];
                return null;
            }
            finally
            {
                // The finally block closes the connection on every path, including the early
                // returns above.
                if (connection.State != ConnectionState.Closed) connection.Close();
            }
        }

        /// <summary>
        /// Returns true only when the row was deleted. If any person still has this SematID,
        /// nothing is deleted and false is returned.
        /// </summary>
        public static bool Delete(string ConnectionString, int ID)
        {
            List<PersonsBLL> _List = new List<PersonsBLL>();
            // Loads every person and filters in memory, so the cost of this check grows with the
            // size of the person table.
            _List = PersonsBLL.GetList(ConnectionString).FindAll(x => x.SematID == ID);
            if (_List.Count == 0)
            {
                string DeleteString;
                // ID is an int, so the statement ends in a plain number; for example, ID 3 gives
                // DELETE FROM Semat WHERE ID = 3.
                DeleteString = "DELETE FROM Semat WHERE ID = " + ID;
                SqlConnection connection = new SqlConnection(ConnectionString);
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                if (connection.State != ConnectionState.Open) connection.Open();
                command.CommandType = CommandType.Text;
                command.CommandText = DeleteString;
                command.ExecuteNonQuery();
                if (connection.State != ConnectionState.Closed) connection.Close();
                return true;
            }
            else return false;
        }
        /// <summary>
        /// ID 0 inserts a new row with Name and Sharh; any other ID updates that row. Both paths
        /// return its ID.
        /// </summary>
        public static int Insert(string ConnectionString, SematBLL Entry)

        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext Do = new DefinitionUpdateDBDataContext(ConnectionString);
                Do.Connection.ConnectionString = ConnectionString;
                Semat rec = new Semat
                {
                    Name = Entry.Name,
                    Sharh = Entry.Sharh
                };
                Do.Semats.InsertOnSubmit(rec);
                // The ID is read only after SubmitChanges, so a key the database assigns on insert
                // is returned.
                Do.SubmitChanges();
                return rec.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext Do = new DefinitionUpdateDBDataContext(ConnectionString);
                Do.Connection.ConnectionString = ConnectionString;
                // Single throws when no row, or more than one row, has this ID, so an unknown ID
                // is not inserted.
                Semat rec = Do.Semats.Single(p1 => p1.ID == Entry.ID);
                rec.ID = Entry.ID;
                rec.Name = Entry.Name;
                rec.Sharh = Entry.Sharh;
                Do.SubmitChanges();
                return rec.ID;
            }
        }
    }
}
