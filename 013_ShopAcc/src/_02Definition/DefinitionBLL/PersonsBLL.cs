using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Newtonsoft.Json;

namespace ShopAcc._02Definition.DefinitionBLL
{
    /// <summary>
    /// A customer or supplier (a row of Persons, each tied to its tafsili account), read through
    /// SP_Persons.
    /// </summary>
    public class PersonsBLL
    {
        public int ID { get; set; }
        public int TafsiliID { get; set; }
        public int GroupID { get; set; }
        public string Code { get; set; }
        public string PersonsCode { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public int SematID { get; set; }
        public bool IsActive { get; set; }

        /// <summary>
        /// Runs SP_Persons and joins the JSON rows; no rows gives an empty list.
        /// </summary>
        private static List<PersonsBLL> Read(string ConnectionString, int GetType, string SearchText1, string SearchText2)
        {
            SqlConnection Connection = new SqlConnection(ConnectionString);
            SqlCommand Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_Persons";
                Command.Parameters.AddWithValue("@GetType", GetType);
                Command.Parameters.AddWithValue("@SearchText1", SearchText1);
                Command.Parameters.AddWithValue("@SearchText2", SearchText2);

                StringBuilder Result = new StringBuilder();
                SqlDataReader StoredResult = Command.ExecuteReader();
                if (!StoredResult.HasRows)
                    Result.Append("[]");
                else
                    while (StoredResult.Read())
                        Result.Append(StoredResult.GetValue(0).ToString());

                return JsonConvert.DeserializeObject<List<PersonsBLL>>(Result.ToString());
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }
        }

        /// <summary>
        /// All persons (GetType 1).
        /// </summary>
        public static List<PersonsBLL> GetList(string ConnectionString)
        {
            return Read(ConnectionString, 1, "", "");
        }

        /// <summary>
        /// Persons whose code contains SearchText1 and whose name contains SearchText2 (GetType 4).
        /// </summary>
        public static List<PersonsBLL> GetList(string ConnectionString, string SearchText1, string SearchText2)
        {
            return Read(ConnectionString, 4, SearchText1, SearchText2);
        }
    }
}
