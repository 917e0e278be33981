/*
 * Reads, deletes and saves records that have a name and a Sharh text, following the same pattern
 * as the other definition classes. GetList gets JSON from the SP_ProjectCenters stored procedure
 * and deserializes it. Delete runs a direct SQL statement. Insert uses the LINQ to SQL data
 * context to add a row when ID is 0 and to update it otherwise. Each method opens and closes its
 * own connection, so no state is kept between calls.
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
    public class ProjectCentersBLL
    {
        /// <summary>
        /// Static and writable, so this value is one per class and shared by all callers, not part
        /// of each record.
        /// </summary>
        public static int FormsId = 20;
        public int ID { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        public static List<ProjectCentersBLL> GetList(string ConnectionString)
        {
            List<ProjectCentersBLL> _List = new List<ProjectCentersBLL>();
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand();
            try
            {
                connection.Open();
                command.Connection = connection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "SP_ProjectCenters";
                command.Parameters.AddWithValue("@GetType", 1);
                StringBuilder DataList = new StringBuilder();
                SqlDataReader DataReader;
                DataReader = command.ExecuteReader();
                // No rows means no text at all, so "[]" is used to get an empty list instead of
                // null.
                if (DataReader.HasRows == false)
                {
                    DataList.Append("[]");
                }
                else
                {
                    // Rows are joined in order because the JSON text may arrive split over several
                    // rows; only the joined whole parses as an array.
                    while (DataReader.Read())
                    {
                        DataList.Append(DataReader.GetValue(0).ToString());
                    }
                }
                _List = JsonConvert.DeserializeObject<List<ProjectCentersBLL>>(DataList.ToString());
                return _List;
            }
            finally
            {
                // Closes the connection whether the read succeeds or throws.
                if (connection.State != ConnectionState.Closed) connection.Close();
            }
        }
      
        /// <summary>
        /// Deletes by ID with a direct statement. A missing ID affects no rows and does not throw.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string DeleteString;
            DeleteString = "DELETE FROM ProjectCenters WHERE ID = " + ID;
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
        /// ID 0 inserts a new row with Name and Sharh; any other ID updates the existing row. Both
        /// paths return the row's ID.
        /// </summary>
        public static int Insert(string ConnectionString, ProjectCentersBLL Entry)

        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext Do = new DefinitionUpdateDBDataContext(ConnectionString);
                Do.Connection.ConnectionString = ConnectionString;
                ProjectCenter rec = new ProjectCenter
                {
                    Name = Entry.Name,
                    Sharh = Entry.Sharh
                };
                Do.ProjectCenters.InsertOnSubmit(rec);
                // The ID is read after SubmitChanges so that a key set by the database on insert
                // is included.
                Do.SubmitChanges();
                return rec.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext Do = new DefinitionUpdateDBDataContext(ConnectionString);
                Do.Connection.ConnectionString = ConnectionString;
                // Single throws if no row, or more than one row, has this ID, so an unknown ID
                // fails rather than being inserted.
                ProjectCenter rec = Do.ProjectCenters.Single(p1 => p1.ID == Entry.ID);
                rec.ID = Entry.ID;
                rec.Name = Entry.Name;
                rec.Sharh = Entry.Sharh;
                Do.SubmitChanges();
                return rec.ID;
            }
        }
    }
}
