/*
 * Reads account records from SP_AccountMoein, using the @GetType value sent with each call to pick
 * the query and the filter parameter that goes with it. Every method opens its own connection,
 * joins the first column of all returned rows into one string, and parses it as a JSON array with
 * Json.NET. Each method also closes its connection in a finally block, so exceptions propagate
 * only after cleanup. The single-record lookup parses the same array shape and keeps only its
 * first element. Mahiat is a plain integer taken from the JSON as is.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using GalvaTor.DB;

namespace GalvaTor.Models
{
    public class AccountMoeinBLL
    {
        public int ID { get; set; }
        public int KolID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int Mahiat { get; set; }

        public static List<AccountMoeinBLL> GetList(string ConnectionString, int KolID)
        {
            List<AccountMoeinBLL> Entities = new List<AccountMoeinBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_AccountMoein";
                cmd.Parameters.AddWithValue("@GetType", 1);
                cmd.Parameters.AddWithValue("@KolID", KolID);
                StringBuilder json_all = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                // For an empty result HasRows is false, so the parser is handed "[]". The method
                // then returns an empty list instead of depending on how an empty string would
                // parse.
                if (!dr.HasRows)
                {
                    json_all.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        // Pieces are appended with no separator, so rows "[{"ID":1}," and
                        // "{"ID":2}]" join into one valid two-item array. A single-row result and
                        // a result split across several rows are handled alike.
                        json_all.Append(dr.GetValue(0).ToString());
                    }
                }
                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AccountMoeinBLL>>(json_all.ToString());

                return Entities;
            }
            finally
            {
                if (sqlConnection.State != ConnectionState.Closed)
                    sqlConnection.Close();
            }
        }

        /// <summary>
        /// GetType 4 is sent with no other parameter, so any filtering of this list is done
        /// entirely by the procedure.
        /// </summary>
        public static List<AccountMoeinBLL> GetList(string ConnectionString)
        {
            List<AccountMoeinBLL> Entities = new List<AccountMoeinBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_AccountMoein";
                cmd.Parameters.AddWithValue("@GetType", 4);
                StringBuilder json_all = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    json_all.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        json_all.Append(dr.GetValue(0).ToString());
                    }
                }
                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AccountMoeinBLL>>(json_all.ToString());

                return Entities;
            }
            finally
            {
                if (sqlConnection.State != ConnectionState.Closed)
                    sqlConnection.Close();
            }
        }

        public static AccountMoeinBLL Retrieve(string ConnectionString, int ID)
        {
            List<AccountMoeinBLL> Entities = new List<AccountMoeinBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_AccountMoein";
                cmd.Parameters.AddWithValue("@GetType", 3);
                cmd.Parameters.AddWithValue("@ID", ID);
                StringBuilder json_all = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    json_all.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        json_all.Append(dr.GetValue(0).ToString());
                    }
                }

                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AccountMoeinBLL>>(json_all.ToString());
                if (Entities.Count != 0)
                    return Entities[0];
                return null;
            }
            finally
            {
                if (sqlConnection.State != ConnectionState.Closed)
                    sqlConnection.Close();
            }
        }

        public static List<AccountMoeinBLL> GetListHazine(string ConnectionString, int GroupID)
        {
            List<AccountMoeinBLL> Entities = new List<AccountMoeinBLL>();
            SqlConnection sqlConnection = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_AccountMoein";
                cmd.Parameters.AddWithValue("@GetType", 2);
                cmd.Parameters.AddWithValue("@GroupID", GroupID);
                StringBuilder json_all = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    json_all.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        json_all.Append(dr.GetValue(0).ToString());
                    }
                }
                Entities = Newtonsoft.Json.JsonConvert.DeserializeObject<List<AccountMoeinBLL>>(json_all.ToString());

                return Entities;
            }
            finally
            {
                if (sqlConnection.State != ConnectionState.Closed)
                    sqlConnection.Close();
            }
        }

    }
}
