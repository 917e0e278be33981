/*
 * Manages records with a TafsiliID link, a code, a name, a Sharh text and an active flag. GetList
 * reads JSON from the SP_Tankhah stored procedure and deserializes it with Newtonsoft, joining
 * multi-row output into one array first. Delete removes one row with a direct SQL statement.
 * Insert goes through the LINQ to SQL data context: ID 0 adds a row and any other ID updates it.
 * Each method opens its own connection, so calls do not depend on one another.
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
    public class TankhahBLL
    {
        /// <summary>
        /// Static and writable, so the value belongs to the class and is shared by all callers.
        /// </summary>
        public static int FormsId = 4;
        public int ID { get; set; }
        public int TafsiliID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Filled only when the JSON from SP_Tankhah has an AccountTafsili field; Insert neither
        /// reads nor writes it.
        /// </summary>
        public List<AccountTafsiliBLL> AccountTafsili { get; set; }
        public static List<TankhahBLL> GetList(string ConnectionString)
        {
            List<TankhahBLL> _List = new List<TankhahBLL>();
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand();
            try
            {
                connection.Open();
                command.Connection = connection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "SP_Tankhah";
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
                        // rejoins into one parseable array.
                        DataList.Append(DataReader.GetValue(0).ToString());
                    }
                }
                _List = JsonConvert.DeserializeObject<List<TankhahBLL>>(DataList.ToString());
                return _List;
            }
            finally
            {
                // Closes the connection on every exit path, including when the command or the
                // parsing throws.
                if (connection.State != ConnectionState.Closed) connection.Close();
            }
        }
     
	 /// <summary>
	 /// Deletes the row with this ID with a plain statement. No match means no rows are affected
	 /// and no error is raised.
	 /// </summary>
	 public static void Delete(string ConnectionString, int ID)
        {
            string DeleteString;
            DeleteString = "DELETE FROM Tankhah WHERE ID = " + ID;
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
        /// Inserts when ID is 0 and otherwise updates the row with that ID, returning the row's ID
        /// either way.
        /// </summary>
        public static int Insert(string ConnectionString, TankhahBLL Entry)

        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext Do = new DefinitionUpdateDBDataContext(ConnectionString);
                Do.Connection.ConnectionString = ConnectionString;
                // Copies TafsiliID, Name, Sharh and IsActive; Code is not set on either the insert
                // or the update path.
                Tankhah rec = new Tankhah
                {
                    TafsiliID = Entry.TafsiliID,
                    Name = Entry.Name,
                    Sharh = Entry.Sharh,
                    IsActive = Entry.IsActive
                };
                Do.Tankhahs.InsertOnSubmit(rec);
                Do.SubmitChanges();
                // Read after SubmitChanges so a key set by the database on insert is returned.
                return rec.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext Do = new DefinitionUpdateDBDataContext(ConnectionString);
                Do.Connection.ConnectionString = ConnectionString;
                // Single throws when no row, or more than one row, has this ID, so an unknown ID
                // fails instead of being inserted.
                Tankhah rec = Do.Tankhahs.Single(p1 => p1.ID == Entry.ID);
                rec.ID = Entry.ID;
                rec.TafsiliID = Entry.TafsiliID;
                rec.Name = Entry.Name;
                rec.Sharh = Entry.Sharh;
                rec.IsActive = Entry.IsActive;
                Do.SubmitChanges();
                return rec.ID;
            }
        }
    }
}
