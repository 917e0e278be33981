/*
 * Reads the representation list from the database through a stored procedure and turns it into
 * objects. The procedure returns JSON text in the first column of its rows. Those pieces are
 * joined and handed to Json.NET, and the connection is closed in a finally block even when a step
 * throws.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using Newtonsoft.Json;


namespace AlriLio.RegData
{
    public class RepresentationBLL
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string StoreName { get; set; }
        public string StoreAddress { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string CreditKardNo { get; set; }
        public string HesabNo { get; set; }
        public string ShabaNo { get; set; }
        public float DiscountPercent { get; set; }
        public static List<RepresentationBLL> GetList(string ConnectionString)
        {
            var _Items = new List<RepresentationBLL>();
            SqlConnection Sqlconnection = new SqlConnection(ConnectionString);
            SqlCommand Sqlcommand = new SqlCommand();
            try
            {
                Sqlconnection.Open();
                Sqlcommand.Connection = Sqlconnection;
                Sqlcommand.CommandType = System.Data.CommandType.StoredProcedure;
                Sqlcommand.CommandText = "SP_Representation";

                Sqlcommand.Parameters.AddWithValue("@GetType", 1);

                StringBuilder Sb = new StringBuilder();
                SqlDataReader reader = Sqlcommand.ExecuteReader();
                // With no rows the text becomes "[]", so the caller gets an empty list instead of
                // null.
                if (!reader.HasRows)
                {
                    Sb.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        // Pieces are appended in read order, so JSON split across several rows is
                        // rejoined into one text.
                        Sb.Append(reader.GetValue(0).ToString());
                    }
                }

                // JSON property names must match these properties for their values to be filled.
                _Items = (JsonConvert.DeserializeObject<List<RepresentationBLL>>(Sb.ToString()));
                return _Items;
            }
            finally
            {

                if (Sqlconnection.State != System.Data.ConnectionState.Closed)
                    Sqlconnection.Close();

            }

        }
    }
}
