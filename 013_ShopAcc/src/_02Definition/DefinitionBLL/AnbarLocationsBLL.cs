/*
 * Manages storage locations inside a warehouse. Reads call SP_AnbarLocations with a @GetType mode
 * and deserialise the JSON text it returns. Delete runs a parameterised DELETE on the
 * AnbarLocations table. Insert adds a new location when Id is 0, or otherwise edits the existing
 * one through the LINQ to SQL context. Each location points to its warehouse through AnbarId and
 * can carry a nested Anbar list parsed from the JSON.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using ShopAcc._02Definition.DefinitionDAL;
using Newtonsoft.Json;

namespace ShopAcc._02Definition.DefinitionBLL
{

    public class AnbarLocationsBLL
    {
        /// <summary>
        /// Public static and not readonly, so one value is shared by every caller and any code can
        /// change it.
        /// </summary>
        public static int FormsId = 16;
        /// <summary>
        /// This class spells the key Id, unlike ID in the other classes here. Insert's add/edit
        /// check and Delete both use this property.
        /// </summary>
        public int Id { get; set; }
        public int AnbarId { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        /// <summary>
        /// Filled only from nested JSON returned by the read procedure.
        /// </summary>
        public List<AnbarBLL> Anbar { get; set; }

        public static List<AnbarLocationsBLL> GetList(string ConnectionString)
        {
            var _AnbarLocationsList = new List<AnbarLocationsBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_AnbarLocations";

                Command.Parameters.AddWithValue("@ID", 0);
                Command.Parameters.AddWithValue("@GetType", 1);

                //---- Read from reader
                var Result = new StringBuilder();
                var StoredResult = Command.ExecuteReader();
                if (!StoredResult.HasRows)
                    Result.Append("[]");
                else
                {
                    // Joins the first-column values of all rows before parsing, since the JSON may
                    // be split across rows.
                    while (StoredResult.Read())
                    {
                        Result.Append(StoredResult.GetValue(0).ToString());
                    }
                }
                _AnbarLocationsList = JsonConvert.DeserializeObject<List<AnbarLocationsBLL>>(Result.ToString());
                //---------------------
                return _AnbarLocationsList;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }

        }

        public static List<AnbarLocationsBLL> GetList(string ConnectionString,int AnbarId)
        {
            var _AnbarLocationsList = new List<AnbarLocationsBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_AnbarLocations";

                Command.Parameters.AddWithValue("@AnbarId", AnbarId);
                Command.Parameters.AddWithValue("@GetType", 3);

                //---- Read from reader
                var Result = new StringBuilder();
                var StoredResult = Command.ExecuteReader();
                if (!StoredResult.HasRows)
                    Result.Append("[]");
                else
                {
                    while (StoredResult.Read())
                    {
                        Result.Append(StoredResult.GetValue(0).ToString());
                    }
                }
                _AnbarLocationsList = JsonConvert.DeserializeObject<List<AnbarLocationsBLL>>(Result.ToString());
                //---------------------
                return _AnbarLocationsList;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }
        }

        /// <summary>
        /// Deletes the location with this Id. A missing Id affects zero rows, and the method does
        /// not report it.
        /// </summary>
        public static void Delete(string ConnectionString,int Id)
        {
            string SQLString = "DELETE FROM AnbarLocations WHERE Id = @Id";
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            Command.Connection = Connection;
            if (Connection.State != ConnectionState.Open)
                Connection.Open();
            Command.CommandType = CommandType.Text;
            Command.CommandText = SQLString;
            Command.Parameters.AddWithValue("@Id", Id);
            Command.ExecuteNonQuery();
            if (Connection.State != ConnectionState.Closed)
                Connection.Close();
        }

        /// <summary>
        /// Id 0 inserts a new AnbarLocation with AnbarId, Name and Sharh, then returns its Id after
        /// SubmitChanges. Any other Id is loaded with Single, which throws
        /// InvalidOperationException when absent, and those same three fields are overwritten.
        /// </summary>
        public static int Insert(string ConnectionString,AnbarLocationsBLL Entry)
        {
            if (Entry.Id == 0)
            {
                DefinitionUpdateDBDataContext DBContext = new DefinitionUpdateDBDataContext(ConnectionString);
                DBContext.Connection.ConnectionString = ConnectionString;
                AnbarLocation NewAnbarLocations = new AnbarLocation();
                NewAnbarLocations.AnbarId = Entry.AnbarId;
                NewAnbarLocations.Name = Entry.Name;
                NewAnbarLocations.Sharh = Entry.Sharh;
                DBContext.AnbarLocations.InsertOnSubmit(NewAnbarLocations);
                DBContext.SubmitChanges();
                return NewAnbarLocations.Id;
            }
            else
            {
                var DBContext = new DefinitionUpdateDBDataContext(ConnectionString);
                DBContext.Connection.ConnectionString = ConnectionString;
                AnbarLocation EditAnbarLocations = DBContext.AnbarLocations.Single(p => p.Id == Entry.Id);
                // Assigns the Id it was looked up by, so the key stays the same.
                EditAnbarLocations.Id = Entry.Id;
                EditAnbarLocations.AnbarId = Entry.AnbarId;
                EditAnbarLocations.Name = Entry.Name;
                EditAnbarLocations.Sharh = Entry.Sharh;
                DBContext.SubmitChanges();
                return EditAnbarLocations.Id;
            }
        }
    }
}
