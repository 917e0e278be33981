/*
 * Loads, searches and deletes commodity records in SQL Server. Every read method calls a stored
 * procedure, SP_Commodity or SP_CommoditySearch, passing a @GetType number that selects the query.
 * It reads the JSON text the procedure returns in the first column and turns it into CommodityBLL
 * objects with Newtonsoft.Json. Each method builds, opens and closes its own connection from the
 * connection string it is given, so calls share no state and need no set order. Delete removes the
 * commodity's rows in six CommodityID-keyed tables before it removes the commodity row itself.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace MelsaLor.DocumentModels
{
    public class CommodityBLL
    {
        /// <summary>
        /// These property names are the JSON keys Newtonsoft.Json matches when it fills objects
        /// from the procedures' output. Renaming a property means that key is no longer read, so
        /// the property silently keeps its default value.
        /// </summary>
        public int ID { get; set; }
        public int CommoditySubGroupID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Sharh { get; set; }
        public string Serial { get; set; }
        public bool IsTax { get; set; }
        public bool IsActive { get; set; }
        public int CommodityUnitID { get; set; }
        public int CommoditySUnitID { get; set; }
        public float SubUnitZarib { get; set; }
        public int CommodityKindID { get; set; }
        public float DiscountPercent { get; set; }
        public bool IsSiteSale { get; set; }
        public bool IsAppSale { get; set; }
        public int TolidCompanyId { get; set; }
        public string FastCode { get; set; }
        public int UnitKind { get; set; }
        public int CustomCode { get; set; }
        public string TaxID { get; set; }
        public static List<CommodityBLL> GetList(string ConnectionString)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            // The connection is created outside the try, but Open is inside it, so the finally
            // block still runs if Open throws. In that case the state is still Closed and Close is
            // skipped. There is no catch, so SQL and JSON exceptions reach the caller.
            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_Commodity";
                // @GetType chooses the branch inside SP_Commodity. Every reader in this class
                // passes it, and each method's code decides which rows come back.
                cmm.Parameters.AddWithValue("@GetType", 1);

                StringBuilder strBuilder = new StringBuilder();
                SqlDataReader reader = cmm.ExecuteReader();
                // With no rows, "[]" is used instead of an empty string. This makes the
                // deserializer produce an empty list rather than null, so callers can enumerate
                // the result without a null check.
                if (!reader.HasRows)
                {
                    strBuilder.Append("[]");
                }
                else
                {
                    // Column 0 of each row is appended in order with no separator, so the rows are
                    // treated as consecutive pieces of one JSON text. For example, rows [{"ID":1},
                    // and {"ID":2}] join into a two-item array. Reordering or trimming the pieces
                    // would break the parse.
                    while (reader.Read())
                    {
                        strBuilder.Append(reader.GetValue(0).ToString());
                    }
                }
                // Text that is not a JSON array of commodity objects makes Newtonsoft.Json throw,
                // and the exception leaves through the finally block.
                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(strBuilder.ToString());

                return bllItems;
            }
            finally
            {
                // Runs on both the return path and the exception path, so the connection opened
                // above does not outlive the call.
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static bool IsExist(string ConnectionString, string Name)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_Commodity";
                cmm.Parameters.AddWithValue("@Name", Name);
                cmm.Parameters.AddWithValue("@GetType", 4);

                // DataTable.Load reads the whole result set before the loop. Column 0 of each row
                // is then concatenated, the same as the StringBuilder loops elsewhere.
                DataTable tab = new DataTable();
                SqlDataReader reader = cmm.ExecuteReader();
                tab.Load(reader);

                string jsonString = "";
                foreach (DataRow row in tab.Rows)
                {
                    jsonString += row[0].ToString();
                }

                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(jsonString);
                // Only null is checked here, not Count. The answer therefore depends on whether
                // the procedure returned any rows at all.
                if (bllItems != null) return true;
                return false;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static List<CommodityBLL> GetList(string ConnectionString, int CommoditySubGroupID)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_Commodity";
                cmm.Parameters.AddWithValue("@GetType", 2);
                cmm.Parameters.AddWithValue("@CommoditySubGroupID", CommoditySubGroupID);

                StringBuilder strBuilder = new StringBuilder();
                SqlDataReader reader = cmm.ExecuteReader();
                if (!reader.HasRows)
                {
                    strBuilder.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        strBuilder.Append(reader.GetValue(0).ToString());
                    }
                }
                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(strBuilder.ToString());

                return bllItems;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static List<CommodityBLL> GetListWithGroup(string ConnectionString, int CommodityGroupID)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_Commodity";
                cmm.Parameters.AddWithValue("@GetType", 8);
                cmm.Parameters.AddWithValue("@CommodityGroupID", CommodityGroupID);

                StringBuilder strBuilder = new StringBuilder();
                SqlDataReader reader = cmm.ExecuteReader();
                if (!reader.HasRows)
                {
                    strBuilder.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        strBuilder.Append(reader.GetValue(0).ToString());
                    }
                }
                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(strBuilder.ToString());

                return bllItems;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static CommodityBLL Retrieve(string ConnectionString, int ID)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_Commodity";
                cmm.Parameters.AddWithValue("@GetType", 3);
                cmm.Parameters.AddWithValue("@ID", ID);

                StringBuilder strBuilder = new StringBuilder();
                SqlDataReader reader = cmm.ExecuteReader();

                if (!reader.HasRows)
                {
                    strBuilder.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        strBuilder.Append(reader.GetValue(0).ToString());
                    }
                }
                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(strBuilder.ToString());

                // Traced: no rows gives "[]", which gives Count 0, so the method returns null.
                // Callers must handle null for an unknown ID.
                if (bllItems != null && bllItems.Count > 0) return bllItems[0];
                return null;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static List<CommodityBLL> Retrieve(string ConnectionString, string FastCode)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_Commodity";
                cmm.Parameters.AddWithValue("@GetType", 6);
                // FastCode is sent as a parameter, so its text is never spliced into SQL.
                cmm.Parameters.AddWithValue("@FastCode", FastCode);

                StringBuilder strBuilder = new StringBuilder();
                SqlDataReader reader = cmm.ExecuteReader();

                if (!reader.HasRows)
                {
                    strBuilder.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        strBuilder.Append(reader.GetValue(0).ToString());
                    }
                }
                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(strBuilder.ToString());


                return bllItems;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static List<CommodityBLL> GetList(string ConnectionString, string SearchText1, string SearchText2)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_CommoditySearch";
                // SP_CommoditySearch has its own @GetType numbering, separate from SP_Commodity's.
                // In this class it uses codes 0, 1, 3 and 4.
                cmm.Parameters.AddWithValue("@GetType", 0);

                cmm.Parameters.AddWithValue("@SearchText1", SearchText1);
                cmm.Parameters.AddWithValue("@SearchText2", SearchText2);


                StringBuilder strBuilder = new StringBuilder();
                SqlDataReader reader = cmm.ExecuteReader();
                if (!reader.HasRows)
                {
                    strBuilder.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        strBuilder.Append(reader.GetValue(0).ToString());
                    }
                }
                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(strBuilder.ToString());

                return bllItems;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static List<CommodityBLL> GetList(string ConnectionString, string SearchText1, string SearchText2, int CommodityKindID)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_CommoditySearch";
                cmm.Parameters.AddWithValue("@GetType", 1);

                cmm.Parameters.AddWithValue("@SearchText1", SearchText1);
                cmm.Parameters.AddWithValue("@SearchText2", SearchText2);
                cmm.Parameters.AddWithValue("@CommodityKindID", CommodityKindID);

                StringBuilder strBuilder = new StringBuilder();
                SqlDataReader reader = cmm.ExecuteReader();
                if (!reader.HasRows)
                {
                    strBuilder.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        strBuilder.Append(reader.GetValue(0).ToString());
                    }
                }
                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(strBuilder.ToString());

                return bllItems;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static List<CommodityBLL> GetList(string ConnectionString, string Barcode)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_CommoditySearch";

                // Stored procedure parameters are bound by name, so adding @SearchText1 before
                // @GetType here does not change the call.
                cmm.Parameters.AddWithValue("@SearchText1", Barcode);
                cmm.Parameters.AddWithValue("@GetType", 3);


                StringBuilder strBuilder = new StringBuilder();
                SqlDataReader reader = cmm.ExecuteReader();
                if (!reader.HasRows)
                {
                    strBuilder.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        strBuilder.Append(reader.GetValue(0).ToString());
                    }
                }
                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(strBuilder.ToString());

                return bllItems;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static List<CommodityBLL> GetListBetweenCode(string ConnectionString, string FromCode, string ToCode)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_Commodity";
                cmm.Parameters.AddWithValue("@FromCode", FromCode);
                cmm.Parameters.AddWithValue("@ToCode", ToCode);
                cmm.Parameters.AddWithValue("@GetType", 5);

                StringBuilder strBuilder = new StringBuilder();
                SqlDataReader reader = cmm.ExecuteReader();
                if (!reader.HasRows)
                {
                    strBuilder.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        strBuilder.Append(reader.GetValue(0).ToString());
                    }
                }
                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(strBuilder.ToString());

                return bllItems;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static List<CommodityBLL> GetListAmani(string ConnectionString, string SearchText1, string SearchText2, int TarafTafsiliID, int AnbarTafsiliID)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_CommoditySearch";
                cmm.Parameters.AddWithValue("@GetType", 4);

                cmm.Parameters.AddWithValue("@TarafTafsiliID", TarafTafsiliID);
                cmm.Parameters.AddWithValue("@AnbarTafsiliID", AnbarTafsiliID);
                cmm.Parameters.AddWithValue("@SearchText1", SearchText1);
                cmm.Parameters.AddWithValue("@SearchText2", SearchText2);


                StringBuilder strBuilder = new StringBuilder();
                SqlDataReader reader = cmm.ExecuteReader();
                if (!reader.HasRows)
                {
                    strBuilder.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        strBuilder.Append(reader.GetValue(0).ToString());
                    }
                }
                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(strBuilder.ToString());

                return bllItems;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
        public static List<CommodityBLL> GetListProducts(string ConnectionString)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_Commodity";
                cmm.Parameters.AddWithValue("@GetType", 7);

                StringBuilder strBuilder = new StringBuilder();
                SqlDataReader reader = cmm.ExecuteReader();
                if (!reader.HasRows)
                {
                    strBuilder.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        strBuilder.Append(reader.GetValue(0).ToString());
                    }
                }
                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(strBuilder.ToString());

                return bllItems;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }

        /// <summary>
        /// Clears the rows keyed by CommodityID in Barcode, CommodityColor, CommoditySize,
        /// CommodityLocations, CommodityQntLimit and ComPrice, and deletes the Commodity row last.
        /// Each step opens its own connection and finishes before the next starts. If a later step
        /// throws, the earlier deletions remain applied and the remaining steps do not run.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            CommodityBLL.DeleteBarcode(ConnectionString, ID);
            CommodityBLL.DeleteCommodityColor(ConnectionString, ID);
            CommodityBLL.DeleteCommoditySize(ConnectionString, ID);
            CommodityBLL.DeleteCommodityLocations(ConnectionString, ID);
            CommodityBLL.DeleteCommodityQntLimit(ConnectionString, ID);
            CommodityBLL.DeleteComPrice(ConnectionString, ID);
            CommodityBLL.DeleteCommodity(ConnectionString, ID);
        }
        /// <summary>
        /// Deletes the Commodity row with a parameterized text command. The affected-row count from
        /// ExecuteNonQuery is discarded, so an ID that matches nothing completes quietly.
        /// </summary>
        public static void DeleteCommodity(string ConnectionString, int ID)
        {
            string query = "DELETE";
            query += " FROM Commodity";

            // @ID is bound below rather than concatenated, so the query text stays fixed for every
            // call.
            query += " WHERE ID = @ID";

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            cmm.Connection = cnn;
            if (cnn.State != ConnectionState.Open)
                cnn.Open();
            cmm.CommandType = CommandType.Text;
            cmm.CommandText = query;
            cmm.Parameters.AddWithValue("@ID", ID);
            cmm.ExecuteNonQuery();
            if (cnn.State != ConnectionState.Closed) cnn.Close();
        }
        /// <summary>
        /// Removes every Barcode row for the commodity, which can be zero or many. This shares the
        /// same pattern as the other table-specific deletes.
        /// </summary>
        public static void DeleteBarcode(string ConnectionString, int CommodityID)
        {
            string query = "DELETE";
            query += " FROM Barcode";

            query += " WHERE CommodityID = @CommodityID";

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            cmm.Connection = cnn;
            if (cnn.State != ConnectionState.Open)
                cnn.Open();
            cmm.CommandType = CommandType.Text;
            cmm.CommandText = query;
            cmm.Parameters.AddWithValue("@CommodityID", CommodityID);
            cmm.ExecuteNonQuery();
            if (cnn.State != ConnectionState.Closed) cnn.Close();
        }
        /// <summary>
        /// Removes all CommodityColor rows for the commodity. No rows matching is not an error.
        /// </summary>
        public static void DeleteCommodityColor(string ConnectionString, int CommodityID)
        {
            string query = "DELETE";
            query += " FROM CommodityColor";

            query += " WHERE CommodityID = @CommodityID";

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            cmm.Connection = cnn;
            if (cnn.State != ConnectionState.Open)
                cnn.Open();
            cmm.CommandType = CommandType.Text;
            cmm.CommandText = query;
            cmm.Parameters.AddWithValue("@CommodityID", CommodityID);
            cmm.ExecuteNonQuery();
            if (cnn.State != ConnectionState.Closed) cnn.Close();
        }
        /// <summary>
        /// Removes all CommoditySize rows for the commodity through the same parameterized DELETE
        /// shape.
        /// </summary>
        public static void DeleteCommoditySize(string ConnectionString, int CommodityID)
        {
            string query = "DELETE";
            query += " FROM CommoditySize";

            query += " WHERE CommodityID = @CommodityID";

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            cmm.Connection = cnn;
            if (cnn.State != ConnectionState.Open)
                cnn.Open();
            cmm.CommandType = CommandType.Text;
            cmm.CommandText = query;
            cmm.Parameters.AddWithValue("@CommodityID", CommodityID);
            cmm.ExecuteNonQuery();
            if (cnn.State != ConnectionState.Closed) cnn.Close();
        }
        /// <summary>
        /// Removes all CommodityLocations rows whose CommodityID matches.
        /// </summary>
        public static void DeleteCommodityLocations(string ConnectionString, int CommodityID)
        {
            string query = "DELETE";
            query += " FROM CommodityLocations";

            query += " WHERE CommodityID = @CommodityID";

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            cmm.Connection = cnn;
            if (cnn.State != ConnectionState.Open)
                cnn.Open();
            cmm.CommandType = CommandType.Text;
            cmm.CommandText = query;
            cmm.Parameters.AddWithValue("@CommodityID", CommodityID);
            cmm.ExecuteNonQuery();
            if (cnn.State != ConnectionState.Closed) cnn.Close();
        }
        /// <summary>
        /// Removes all CommodityQntLimit rows for the commodity. It is called by Delete before the
        /// Commodity row goes.
        /// </summary>
        public static void DeleteCommodityQntLimit(string ConnectionString, int CommodityID)
        {
            string query = "DELETE";
            query += " FROM CommodityQntLimit";

            query += " WHERE CommodityID = @CommodityID";

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            cmm.Connection = cnn;
            if (cnn.State != ConnectionState.Open)
                cnn.Open();
            cmm.CommandType = CommandType.Text;
            cmm.CommandText = query;
            cmm.Parameters.AddWithValue("@CommodityID", CommodityID);
            cmm.ExecuteNonQuery();
            if (cnn.State != ConnectionState.Closed) cnn.Close();
        }
        /// <summary>
        /// Removes all ComPrice rows for the commodity. This is the last dependent table Delete
        /// clears before DeleteCommodity.
        /// </summary>
        public static void DeleteComPrice(string ConnectionString, int CommodityID)
        {
            string query = "DELETE";
            query += " FROM ComPrice";

            query += " WHERE CommodityID = @CommodityID";

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            cmm.Connection = cnn;
            if (cnn.State != ConnectionState.Open)
                cnn.Open();
            cmm.CommandType = CommandType.Text;
            cmm.CommandText = query;
            cmm.Parameters.AddWithValue("@CommodityID", CommodityID);
            cmm.ExecuteNonQuery();
            if (cnn.State != ConnectionState.Closed) cnn.Close();
        }

        public static List<CommodityBLL> GetListReport(string ConnectionString, int CommodityGroupID, int CommoditySubGroupID)
        {
            List<CommodityBLL> bllItems = new List<CommodityBLL>();

            SqlConnection cnn = new SqlConnection(ConnectionString);
            SqlCommand cmm = new SqlCommand();
            try
            {
                cnn.Open();

                cmm.Connection = cnn;

                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "SP_Commodity";
                // The group and sub-group filters are sent along with @GetType.
                cmm.Parameters.AddWithValue("@GetType", 8);
                cmm.Parameters.AddWithValue("@CommodityGroupID", CommodityGroupID);
                cmm.Parameters.AddWithValue("@CommoditySubGroupID", CommoditySubGroupID);

                StringBuilder strBuilder = new StringBuilder();
                SqlDataReader reader = cmm.ExecuteReader();
                if (!reader.HasRows)
                {
                    strBuilder.Append("[]");
                }
                else
                {
                    while (reader.Read())
                    {
                        strBuilder.Append(reader.GetValue(0).ToString());
                    }
                }
                // The rows are parsed the same way as in GetList, so the caller gets a list that
                // is never null. Broken JSON still throws.
                bllItems = JsonConvert.DeserializeObject<List<CommodityBLL>>(strBuilder.ToString());

                return bllItems;
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed) cnn.Close();
            }
        }
    }
}
