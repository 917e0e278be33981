/*
 * Handles warehouse records. Three GetList overloads call SP_Anbar in different @GetType modes: 1
 * with no filter, 5 with a kind, and 4 with two search strings. Each joins the JSON text from the
 * result rows and deserialises it with Json.NET. Delete runs a parameterised DELETE. Insert either
 * adds a new row or edits the existing one through the LINQ to SQL context, choosing by whether ID
 * is 0.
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

    public class AnbarBLL
    {
        public int ID { get; set; }
        /// <summary>
        /// Key of the linked tafsili account. Insert writes it on both the add and the edit path.
        /// </summary>
        public int TafsiliID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Sharh { get; set; }
        public bool IsActive { get; set; }
        public int AnbarKind { get; set; }
        /// <summary>
        /// Filled only when the JSON returned by SP_Anbar includes a matching nested array. No
        /// method here loads it separately.
        /// </summary>
        public List<AccountTafsiliBLL> AccountTafsili { get; set; }

        public static List<AnbarBLL> GetList(string ConnectionString)
        {
            var _AnbarList = new List<AnbarBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_Anbar";

                Command.Parameters.AddWithValue("@GetType", 1);

                //---- Read from reader
                var Result = new StringBuilder();
                var StoredResult = Command.ExecuteReader();
                if (!StoredResult.HasRows)
                    Result.Append("[]");
                else
                {
                    // The first column of each row is appended in order, so a JSON document split
                    // over several rows is rebuilt before parsing.
                    while (StoredResult.Read())
                    {
                        Result.Append(StoredResult.GetValue(0).ToString());
                    }
                }
                _AnbarList = JsonConvert.DeserializeObject<List<AnbarBLL>>(Result.ToString());
                //---------------------
                return _AnbarList;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }

        }

        public static List<AnbarBLL> GetList(string ConnectionString,int AnbarKind)
        {
            var _AnbarList = new List<AnbarBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_Anbar";

                Command.Parameters.AddWithValue("@AnbarKind", AnbarKind);
                Command.Parameters.AddWithValue("@GetType", 5);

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
                _AnbarList = JsonConvert.DeserializeObject<List<AnbarBLL>>(Result.ToString());
                //---------------------
                return _AnbarList;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }
        }

        public static List<AnbarBLL> GetList(string ConnectionString,string SearchText1,string SearchText2)
        {
            var _AnbarList = new List<AnbarBLL>();
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_Anbar";

                Command.Parameters.AddWithValue("@GetType", 4);
                Command.Parameters.AddWithValue("@SearchText1", SearchText1);
                Command.Parameters.AddWithValue("@SearchText2", SearchText2);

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
                _AnbarList = JsonConvert.DeserializeObject<List<AnbarBLL>>(Result.ToString());
                //---------------------
                return _AnbarList;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }

        }

        /// <summary>
        /// Deletes by ID with a parameterised statement. The affected row count is ignored, so an
        /// unknown ID returns without any signal.
        /// </summary>
        public static void Delete(string ConnectionString,int ID)
        {
            string SQLString = "DELETE FROM Anbar WHERE ID = @ID";
            var Connection = new SqlConnection(ConnectionString);
            var Command = new SqlCommand();
            Command.Connection = Connection;
            if (Connection.State != ConnectionState.Open)
                Connection.Open();
            Command.CommandType = CommandType.Text;
            Command.CommandText = SQLString;
            Command.Parameters.AddWithValue("@ID", ID);
            Command.ExecuteNonQuery();
            if (Connection.State != ConnectionState.Closed)
                Connection.Close();
        }

        /// <summary>
        /// ID 0 copies TafsiliID, Name, Sharh, IsActive and AnbarKind onto a new Anbar entity and
        /// submits it. The method then returns the ID the entity holds after SubmitChanges.
        /// </summary>
        public static int Insert(string ConnectionString,AnbarBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext DBContext = new DefinitionUpdateDBDataContext(ConnectionString);
                DBContext.Connection.ConnectionString = ConnectionString;
                Anbar NewAnbar = new Anbar();
                NewAnbar.TafsiliID = Entry.TafsiliID;
                NewAnbar.Name = Entry.Name;
                NewAnbar.Sharh = Entry.Sharh;
                NewAnbar.IsActive = Entry.IsActive;
                NewAnbar.AnbarKind = Entry.AnbarKind;
                DBContext.Anbars.InsertOnSubmit(NewAnbar);
                DBContext.SubmitChanges();
                return NewAnbar.ID;
            }
            else
            {
                var DBContext = new DefinitionUpdateDBDataContext(ConnectionString);
                DBContext.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when no Anbar has this ID, so editing a
                // missing record fails here, before any change is submitted.
                Anbar EditAnbar = DBContext.Anbars.Single(p => p.ID == Entry.ID);
                // The key is written back unchanged. The following assignments carry the edited
                // values.
                EditAnbar.ID = Entry.ID;
                EditAnbar.TafsiliID = Entry.TafsiliID;
                EditAnbar.Name = Entry.Name;
                EditAnbar.Sharh = Entry.Sharh;
                EditAnbar.IsActive = Entry.IsActive;
                EditAnbar.AnbarKind = Entry.AnbarKind;
                DBContext.SubmitChanges();
                return EditAnbar.ID;
            }
        }
    }
}
