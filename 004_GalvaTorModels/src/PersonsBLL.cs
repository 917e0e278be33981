/*
 * Loads every person by running stored procedure SP_Persons with @GetType 1, reading its text
 * output and deserializing it with Json.NET into PersonsBLL objects matched by property name.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Newtonsoft.Json;

namespace GalvaTor.Models
{
    /// <summary>
    /// A party (customer or supplier) with its Tafsili account; read as JSON like the other lists.
    /// </summary>
    public class PersonsBLL
    {
        public int ID { get; set; }
        public int TafsiliID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string PersonsCode { get; set; }
        public string Address1 { get; set; }
        public int SematID { get; set; }
        public bool IsActive { get; set; }

        public static List<PersonsBLL> GetList(string ConnectionString)
        {
            SqlConnection Conn = new SqlConnection(ConnectionString);
            SqlCommand Comm = new SqlCommand("SP_Persons", Conn);
            try
            {
                Conn.Open();
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.Parameters.AddWithValue("@GetType", 1);
                StringBuilder sb = new StringBuilder();
                SqlDataReader rd = Comm.ExecuteReader();
                // With no rows the text would be empty, so "[]" is used instead and the call
                // returns an empty list.
                if (!rd.HasRows) sb.Append("[]");
                while (rd.Read()) sb.Append(rd.GetValue(0));
                return JsonConvert.DeserializeObject<List<PersonsBLL>>(sb.ToString());
            }
            finally
            {
                // Closes the connection whether the call returns or throws; exceptions still reach
                // the caller.
                if (Conn.State != ConnectionState.Closed) Conn.Close();
            }
        }
    }
}
