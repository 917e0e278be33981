/*
 * Loads, searches, saves and deletes item records in SQL Server. The read methods call one of two
 * stored procedures with a @GetType selector and filter parameters. They join the first column of
 * every returned row into one JSON string and deserialize it into CommodityBLL objects, so the
 * JSON property names must match the properties declared here. Insert either adds a new row
 * through a LINQ to SQL data context, taking its code from GetLastCode, or updates the row with
 * the same ID. Every method builds its own connection or data context from the string it is given,
 * and the class keeps no state between calls apart from the static FormsId.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using System.Collections.Generic;
using Newtonsoft.Json;
using ShopAcc._02Definition.DefinitionDAL;
using System.Linq;

namespace ShopAcc._02Definition.DefinitionBLL
{
    /// <summary>
    /// Serves both as the shape that the stored procedures' JSON is read into and as the input to
    /// Insert. The static methods take the connection string on every call rather than holding one.
    /// </summary>
    public class CommodityBLL
    {
        #region Properties
        /// <summary>
        /// Zero marks a record not yet stored: Insert adds a new row when ID is 0 and otherwise
        /// updates the row whose ID matches.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Also drives code generation for new rows: GetLastCode looks up this subgroup and numbers
        /// the new item after the highest existing code that begins with the subgroup's code.
        /// </summary>
        public int CommoditySubGroupID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// For new items Insert ignores any value set here and replaces it with the generated code.
        /// On update the value given is written back as is, so moving an existing item to another
        /// subgroup does not renumber it.
        /// </summary>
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
        /// <summary>
        /// کالای کاربر
        /// </summary>
        public string FastCode { get; set; }

        /// <summary>
        /// نوع واحد اندازه گیری 
        /// </summary>
        public int UnitKind { get; set; }

        /// <summary>
        /// Filled from JSON when present, but neither branch of Insert writes it, so a value set
        /// here is not saved by this class.
        /// </summary>
        public int CustomCode { get; set; }
        /// <summary>
        /// شماره مالیاتی
        /// </summary>
        public string TaxID { get; set; }
        /// <summary>
        /// ارزش افزوده - نسبت به مالیات و عوارض دارد
        /// baMaliatAzaarez
        /// </summary>
        public float Vat { get; set; }
        /// <summary>
        /// حداکثر موجودی جهت فروش در سایت
        /// </summary>
        public float SiteMaxQuantity { get; set; }
        /// <summary>
        /// حداقل موجودی جهت فروش در سایت
        /// </summary>
        public float SiteMinQuantity { get; set; }
        /// <summary>
        /// آیا برای موجودی صفر نمایش داده نشود
        /// </summary>
        public bool SiteIsNotShowZero { get; set; }
        /// <summary>
        /// حداکثر موجودی جهت فروش در اپ
        /// </summary>
        public float AppMaxQuantity { get; set; }
        /// <summary>
        /// حداقل موجودی جهت فروش در اپ
        /// </summary>
        public float AppMinQuantity { get; set; }
        /// <summary>
        /// آیا برای موجودی صفر نمایش داده نشود
        /// </summary>
        public bool AppIsNotShowZero { get; set; }
        /// <summary>
        /// آیا در پاس نمایش داده شود
        /// </summary>
        public bool IsPosAndroidSale { get; set; }

        /// <summary>
        /// The list properties are filled only when the procedure's JSON carries matching keys;
        /// otherwise they keep their default of null. Insert writes none of them, while Delete
        /// clears the Barcode, CommodityColor, CommoditySize, CommodityLocations, CommodityQntLimit
        /// and ComPrice tables by CommodityID.
        /// </summary>
        public List<BarcodeBLL> Barcode { get; set; }
        public List<CommoditySizeBLL> CommoditySize { get; set; }
        public List<CommodityColorBLL> CommodityColor { get; set; }
        public List<CommodityLocationsBLL> CommodityLocations { get; set; }
        public List<CommodityQntLimitBLL> CommodityQntLimit { get; set; }
        public List<FirstMojudiBLL> FirstMojudi { get; set; }
        public List<CommodityImageBLL> CommodityImage { get; set; }

        /// <summary>
        /// Both unit lists share one element type, so which list a row lands in depends only on the
        /// JSON key it comes under.
        /// </summary>
        public List<CommodityUnitBLL> CommodityUnit { get; set; }
        public List<CommodityUnitBLL> CommoditySUnit { get; set; }

        /// <summary>
        /// The five price lists share ComPriceBLL and differ only by the JSON key they are read
        /// from.
        /// </summary>
        public List<ComPriceBLL> ComDefPrice { get; set; }
        public List<ComPriceBLL> KharidTable { get; set; }
        public List<ComPriceBLL> SaleTable { get; set; }
        public List<ComPriceBLL> MajorTable { get; set; }
        public List<ComPriceBLL> HamkarTable { get; set; }
        public List<CommoditySubGroupBLL> CommoditySubGroup { get; set; }

        /// <summary>
        /// Static and writable, so the value is shared by every caller in the process rather than
        /// held per item.
        /// </summary>
        public static int FormsId = 17;
        #endregion
        #region Methods
        /// <summary>
        /// Returns every item that selector 1 of SP_Commodity yields, with no filter parameters.
        /// </summary>
        public static List<CommodityBLL> GetList(string ConnectionString)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();

            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_Commodity";

                _Command.Parameters.AddWithValue("@GetType", 1);

                StringBuilder Sb = new StringBuilder();
                // Only column 0 of each row is read, and the values from all rows are appended in
                // order with no separator. A JSON document split across rows is therefore put back
                // together before parsing: rows "[{"ID":1}," and "{"ID":2}]" become one array of
                // two items.
                SqlDataReader Ftrrd = _Command.ExecuteReader();

                // With no rows the text "[]" is parsed instead, so an empty result gives an empty
                // list rather than null. The later methods of this shape use the same rule.
                if (!Ftrrd.HasRows)
                    Sb.Append("[]");
                else
                    while (Ftrrd.Read())
                        Sb.Append(Ftrrd.GetValue(0));

                // Malformed or partial JSON makes Json.NET throw here. The exception reaches the
                // caller, and the finally block still closes the connection.
                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(Sb.ToString());
                return _Items;
            }
            finally
            {
                // Runs on success and on any exception, so the connection is released either way.
                // Closing it also ends the open reader.
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }
        /// <summary>
        /// Asks SP_Commodity, selector 4, for items with the given name. The rows are loaded into a
        /// DataTable and column 0 is joined as in GetList, but no "[]" is supplied for an empty
        /// result.
        /// </summary>
        public static bool IsExist(string ConnectionString, string Name)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();

            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_Commodity";

                _Command.Parameters.AddWithValue("@Name", Name);
                _Command.Parameters.AddWithValue("@GetType", 4);

                DataTable DtTable = new DataTable();
                SqlDataReader rd = _Command.ExecuteReader();
                DtTable.Load(rd);
                // With no rows S stays empty, and Json.NET returns null for empty text, so the
                // method answers false.
                String S = "";
                foreach (DataRow rr in DtTable.Rows)
                    S += rr[0].ToString();

                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(S);
                // The test is only for null. An empty JSON array from the procedure gives an empty
                // list, which still answers true.
                if (_Items != null) return true; else return false;
            }
            finally
            {
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }
        public static List<CommodityBLL> GetList(string ConnectionString, int CommoditySubGroupID)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();

            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_Commodity";

                _Command.Parameters.AddWithValue("@GetType", 2);
                _Command.Parameters.AddWithValue("@CommoditySubGroupID", CommoditySubGroupID);
                StringBuilder Sb = new StringBuilder();
                SqlDataReader Ftrrd = _Command.ExecuteReader();

                if (!Ftrrd.HasRows)
                    Sb.Append("[]");
                else
                    while (Ftrrd.Read())
                        Sb.Append(Ftrrd.GetValue(0));

                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(Sb.ToString());
                return _Items;
            }
            finally
            {
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }
        public static List<CommodityBLL> GetListWithGroup(string ConnectionString, int CommodityGroupID)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();

            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_Commodity";

                _Command.Parameters.AddWithValue("@GetType", 8);
                _Command.Parameters.AddWithValue("@CommodityGroupID", CommodityGroupID);
                StringBuilder Sb = new StringBuilder();
                SqlDataReader Ftrrd = _Command.ExecuteReader();

                if (!Ftrrd.HasRows)
                    Sb.Append("[]");
                else
                    while (Ftrrd.Read())
                        Sb.Append(Ftrrd.GetValue(0));

                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(Sb.ToString());
                return _Items;
            }
            finally
            {
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }
        public static CommodityBLL Retrieve(string ConnectionString, int ID)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();

            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_Commodity";

                _Command.Parameters.AddWithValue("@GetType", 3);
                _Command.Parameters.AddWithValue("@ID", ID);
                StringBuilder Sb = new StringBuilder();
                SqlDataReader Ftrrd = _Command.ExecuteReader();

                if (!Ftrrd.HasRows)
                    Sb.Append("[]");
                else
                    while (Ftrrd.Read())
                        Sb.Append(Ftrrd.GetValue(0));

                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(Sb.ToString());
                if (_Items != null && _Items.Count > 0)
                    return _Items[0];
                else
                    return null;
            }
            finally
            {
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }

        public static List<CommodityBLL> Retrieve(string ConnectionString, string FastCode)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();

            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_Commodity";

                _Command.Parameters.AddWithValue("@GetType", 6);
                _Command.Parameters.AddWithValue("@FastCode", FastCode);
                StringBuilder Sb = new StringBuilder();
                SqlDataReader Ftrrd = _Command.ExecuteReader();

                if (!Ftrrd.HasRows)
                    Sb.Append("[]");
                else
                    while (Ftrrd.Read())
                        Sb.Append(Ftrrd.GetValue(0));

                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(Sb.ToString());
                return _Items;
            }
            finally
            {
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }
        /// <summary>
        /// Switches to SP_CommoditySearch with selector 0 and passes both search texts unchanged;
        /// what each text is matched against is decided inside the procedure.
        /// </summary>
        public static List<CommodityBLL> GetList(string ConnectionString,
            string SearchText1, string SearchText2)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();
            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_CommoditySearch";

                _Command.Parameters.AddWithValue("@GetType", 0);
                _Command.Parameters.AddWithValue("@SearchText1", SearchText1);
                _Command.Parameters.AddWithValue("@SearchText2", SearchText2);
                StringBuilder Sb = new StringBuilder();
                SqlDataReader Ftrrd = _Command.ExecuteReader();
                if (!Ftrrd.HasRows)
                    Sb.Append("[]");
                else
                    while (Ftrrd.Read())
                        Sb.Append(Ftrrd.GetValue(0));

                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(Sb.ToString());

                return _Items;
            }
            finally
            {
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }

        public static List<CommodityBLL> GetList(string ConnectionString,
            string SearchText1, string SearchText2, int CommodityKindID)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();
            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_CommoditySearch";

                _Command.Parameters.AddWithValue("@GetType", 1);
                _Command.Parameters.AddWithValue("@SearchText1", SearchText1);
                _Command.Parameters.AddWithValue("@SearchText2", SearchText2);
                _Command.Parameters.AddWithValue("@CommodityKindID", CommodityKindID);
                StringBuilder Sb = new StringBuilder();
                SqlDataReader Ftrrd = _Command.ExecuteReader();
                if (!Ftrrd.HasRows)
                    Sb.Append("[]");
                else
                    while (Ftrrd.Read())
                        Sb.Append(Ftrrd.GetValue(0));

                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(Sb.ToString());

                return _Items;
            }
            finally
            {
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }
        public static List<CommodityBLL> GetList(string ConnectionString,
            string Barcode)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();
            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_CommoditySearch";

                _Command.Parameters.AddWithValue("@SearchText1", Barcode);
                _Command.Parameters.AddWithValue("@GetType", 3);
                StringBuilder Sb = new StringBuilder();
                SqlDataReader Ftrrd = _Command.ExecuteReader();
                if (!Ftrrd.HasRows)
                    Sb.Append("[]");
                else
                    while (Ftrrd.Read())
                        Sb.Append(Ftrrd.GetValue(0));

                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(Sb.ToString());

                return _Items;
            }
            finally
            {
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }
        public static List<CommodityBLL> GetListBetweenCode(string ConnectionString,
            string FromCode, string ToCode)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();

            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_Commodity";
                _Command.Parameters.AddWithValue("@FromCode", FromCode);
                _Command.Parameters.AddWithValue("@ToCode", ToCode);
                _Command.Parameters.AddWithValue("@GetType", 5);

                StringBuilder Sb = new StringBuilder();
                SqlDataReader Ftrrd = _Command.ExecuteReader();
                if (!Ftrrd.HasRows)
                    Sb.Append("[]");
                else
                    while (Ftrrd.Read())
                        Sb.Append(Ftrrd.GetValue(0));

                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(Sb.ToString());
                return _Items;
            }
            finally
            {
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }

        public static List<CommodityBLL> GetListAmani(string ConnectionString,
            string SearchText1, string SearchText2, int TarafTafsiliID, int AnbarTafsiliID)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();
            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_CommoditySearch";

                _Command.Parameters.AddWithValue("@GetType", 4);
                _Command.Parameters.AddWithValue("@TarafTafsiliID", TarafTafsiliID);
                _Command.Parameters.AddWithValue("@AnbarTafsiliID", AnbarTafsiliID);
                _Command.Parameters.AddWithValue("@SearchText1", SearchText1);
                _Command.Parameters.AddWithValue("@SearchText2", SearchText2);
                StringBuilder Sb = new StringBuilder();
                SqlDataReader Ftrrd = _Command.ExecuteReader();
                if (!Ftrrd.HasRows)
                    Sb.Append("[]");
                else
                    while (Ftrrd.Read())
                        Sb.Append(Ftrrd.GetValue(0));

                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(Sb.ToString());

                return _Items;
            }
            finally
            {
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }
        /// <summary>
        /// Uses selector 7 of SP_Commodity with no filter parameters; the result is joined and
        /// parsed as in GetList.
        /// </summary>
        public static List<CommodityBLL> GetListProducts(string ConnectionString)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();

            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_Commodity";

                _Command.Parameters.AddWithValue("@GetType", 7);

                StringBuilder Sb = new StringBuilder();
                SqlDataReader Ftrrd = _Command.ExecuteReader();

                if (!Ftrrd.HasRows)
                    Sb.Append("[]");
                else
                    while (Ftrrd.Read())
                        Sb.Append(Ftrrd.GetValue(0));

                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(Sb.ToString());
                return _Items;
            }
            finally
            {
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }
        /// <summary>
        /// Deletes an item together with its barcodes, colours, sizes, locations, quantity limits
        /// and prices. The child rows are removed before the Commodity row so that no child is left
        /// pointing at a missing item. All the deletes run on one connection in one transaction, so
        /// if a later step throws, none of them is kept.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            SqlConnection SqlConnection = new SqlConnection(ConnectionString);
            SqlConnection.Open();
            SqlTransaction SqlTransaction = SqlConnection.BeginTransaction();
            try
            {
                foreach (string SqlText in new[] { "DELETE FROM Barcode WHERE CommodityID = @ID", "DELETE FROM CommodityColor WHERE CommodityID = @ID",
                    "DELETE FROM CommoditySize WHERE CommodityID = @ID", "DELETE FROM CommodityLocations WHERE CommodityID = @ID",
                    "DELETE FROM CommodityQntLimit WHERE CommodityID = @ID", "DELETE FROM ComPrice WHERE CommodityID = @ID", "DELETE FROM Commodity WHERE ID = @ID" })
                {
                    // Each statement gets its own command, but all are bound to the same
                    // connection and transaction. SqlClient requires this for commands run while a
                    // local transaction is open on that connection. @ID is added to each new
                    // command because the parameter collection belongs to the command.
                    SqlCommand SqlCommand = new SqlCommand(SqlText, SqlConnection, SqlTransaction);
                    SqlCommand.Parameters.AddWithValue("@ID", ID);
                    // The number of affected rows is not checked, so deleting an ID that does not
                    // exist completes and commits without error.
                    SqlCommand.ExecuteNonQuery();
                }
                SqlTransaction.Commit();
            }
            catch
            {
                // Rollback undoes the statements already run, and the bare throw passes the
                // original exception on with its stack trace.
                SqlTransaction.Rollback();
                throw;
            }
            finally
            {
                // Reached after either commit or rollback, so the connection is closed only once
                // the transaction has ended.
                if (SqlConnection.State != ConnectionState.Closed) SqlConnection.Close();
            }
        }
        /// <summary>
        /// Removes only the Commodity row, on its own connection and outside any transaction. This
        /// method itself does not touch the child tables that Delete clears.
        /// </summary>
        public static void DeleteCommodity(string ConnectionString, int ID)
        {
            // ID is an int, so the text built here holds only digits and an optional minus sign;
            // ID 42 gives "DELETE FROM Commodity WHERE ID = 42".
            string SqlText = @"DELETE FROM Commodity WHERE ID = " + ID.ToString();

            SqlConnection SqlConnection = new SqlConnection(ConnectionString);
            SqlCommand SqlCommand = new SqlCommand();
            SqlCommand.Connection = SqlConnection;

            // The connection was created just above and is still closed, so this test always leads
            // to Open.
            if (SqlConnection.State != ConnectionState.Open)
                SqlConnection.Open();

            SqlCommand.CommandType = System.Data.CommandType.Text;
            SqlCommand.CommandText = SqlText;
            SqlCommand.ExecuteNonQuery();

            if (SqlConnection.State != ConnectionState.Closed) SqlConnection.Close();
        }
        /// <summary>
        /// Clears all barcodes of one item by CommodityID. Like the other single-table deletes
        /// below, it commits on its own, so a sequence of these calls is not undone if a later one
        /// fails, unlike Delete.
        /// </summary>
        public static void DeleteBarcode(string ConnectionString, int CommodityID)
        {
            string SqlText = @"DELETE FROM Barcode WHERE CommodityID = " + CommodityID.ToString();

            SqlConnection SqlConnection = new SqlConnection(ConnectionString);
            SqlCommand SqlCommand = new SqlCommand();
            SqlCommand.Connection = SqlConnection;

            if (SqlConnection.State != ConnectionState.Open)
                SqlConnection.Open();

            SqlCommand.CommandType = System.Data.CommandType.Text;
            SqlCommand.CommandText = SqlText;
            SqlCommand.ExecuteNonQuery();

            if (SqlConnection.State != ConnectionState.Closed) SqlConnection.Close();
        }
        /// <summary>
        /// Clears every colour row with this CommodityID, following the same pattern as
        /// DeleteBarcode.
        /// </summary>
        public static void DeleteCommodityColor(string ConnectionString, int CommodityID)
        {
            string SqlText = @"DELETE FROM CommodityColor WHERE CommodityID = " + CommodityID.ToString();

            SqlConnection SqlConnection = new SqlConnection(ConnectionString);
            SqlCommand SqlCommand = new SqlCommand();
            SqlCommand.Connection = SqlConnection;

            if (SqlConnection.State != ConnectionState.Open)
                SqlConnection.Open();

            SqlCommand.CommandType = System.Data.CommandType.Text;
            SqlCommand.CommandText = SqlText;
            SqlCommand.ExecuteNonQuery();

            if (SqlConnection.State != ConnectionState.Closed) SqlConnection.Close();
        }
        /// <summary>
        /// Clears every size row with this CommodityID, following the same pattern as
        /// DeleteBarcode.
        /// </summary>
        public static void DeleteCommoditySize(string ConnectionString, int CommodityID)
        {
            string SqlText = @"DELETE FROM CommoditySize WHERE CommodityID = " + CommodityID.ToString();

            SqlConnection SqlConnection = new SqlConnection(ConnectionString);
            SqlCommand SqlCommand = new SqlCommand();
            SqlCommand.Connection = SqlConnection;

            if (SqlConnection.State != ConnectionState.Open)
                SqlConnection.Open();

            SqlCommand.CommandType = System.Data.CommandType.Text;
            SqlCommand.CommandText = SqlText;
            SqlCommand.ExecuteNonQuery();

            if (SqlConnection.State != ConnectionState.Closed) SqlConnection.Close();
        }
        /// <summary>
        /// Clears every location row with this CommodityID, following the same pattern as
        /// DeleteBarcode.
        /// </summary>
        public static void DeleteCommodityLocations(string ConnectionString, int CommodityID)
        {
            string SqlText = @"DELETE FROM CommodityLocations WHERE CommodityID = " + CommodityID.ToString();

            SqlConnection SqlConnection = new SqlConnection(ConnectionString);
            SqlCommand SqlCommand = new SqlCommand();
            SqlCommand.Connection = SqlConnection;

            if (SqlConnection.State != ConnectionState.Open)
                SqlConnection.Open();

            SqlCommand.CommandType = System.Data.CommandType.Text;
            SqlCommand.CommandText = SqlText;
            SqlCommand.ExecuteNonQuery();

            if (SqlConnection.State != ConnectionState.Closed) SqlConnection.Close();
        }
        /// <summary>
        /// Clears every quantity-limit row with this CommodityID, following the same pattern as
        /// DeleteBarcode.
        /// </summary>
        public static void DeleteCommodityQntLimit(string ConnectionString, int CommodityID)
        {
            string SqlText = @"DELETE FROM CommodityQntLimit WHERE CommodityID = " + CommodityID.ToString();

            SqlConnection SqlConnection = new SqlConnection(ConnectionString);
            SqlCommand SqlCommand = new SqlCommand();
            SqlCommand.Connection = SqlConnection;

            if (SqlConnection.State != ConnectionState.Open)
                SqlConnection.Open();

            SqlCommand.CommandType = System.Data.CommandType.Text;
            SqlCommand.CommandText = SqlText;
            SqlCommand.ExecuteNonQuery();

            if (SqlConnection.State != ConnectionState.Closed) SqlConnection.Close();
        }
        /// <summary>
        /// Clears every ComPrice row with this CommodityID, following the same pattern as
        /// DeleteBarcode.
        /// </summary>
        public static void DeleteComPrice(string ConnectionString, int CommodityID)
        {
            string SqlText = @"DELETE FROM ComPrice WHERE CommodityID = " + CommodityID.ToString();

            SqlConnection SqlConnection = new SqlConnection(ConnectionString);
            SqlCommand SqlCommand = new SqlCommand();
            SqlCommand.Connection = SqlConnection;

            if (SqlConnection.State != ConnectionState.Open)
                SqlConnection.Open();

            SqlCommand.CommandType = System.Data.CommandType.Text;
            SqlCommand.CommandText = SqlText;
            SqlCommand.ExecuteNonQuery();

            if (SqlConnection.State != ConnectionState.Closed) SqlConnection.Close();
        }
        public static List<CommodityBLL> GetListReport(string ConnectionString, int CommodityGroupID, int CommoditySubGroupID)
        {
            List<CommodityBLL> _Items = new List<CommodityBLL>();
            SqlConnection _Connection = new SqlConnection(ConnectionString);
            SqlCommand _Command = new SqlCommand();

            try
            {
                _Connection.Open();
                _Command.Connection = _Connection;
                _Command.CommandType = System.Data.CommandType.StoredProcedure;
                _Command.CommandText = "SP_Commodity";

                _Command.Parameters.AddWithValue("@GetType", 8);
                _Command.Parameters.AddWithValue("@CommodityGroupID", CommodityGroupID);
                _Command.Parameters.AddWithValue("@CommoditySubGroupID", CommoditySubGroupID);
                StringBuilder Sb = new StringBuilder();
                SqlDataReader Ftrrd = _Command.ExecuteReader();

                if (!Ftrrd.HasRows)
                    Sb.Append("[]");
                else
                    while (Ftrrd.Read())
                        Sb.Append(Ftrrd.GetValue(0));

                _Items = JsonConvert.DeserializeObject<List<CommodityBLL>>(Sb.ToString());
                return _Items;
            }
            finally
            {
                if (_Connection.State != ConnectionState.Closed) _Connection.Close();
            }
        }

        /// <summary>
        /// Adds or updates the Commodity row from Entry and returns that same Entry object. Only
        /// scalar fields are written; the list properties and CustomCode are not, so related rows
        /// have to be saved by other calls.
        /// </summary>
        public static CommodityBLL Insert(string ConnectionString, CommodityBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext Data = new DefinitionUpdateDBDataContext(ConnectionString);
                Data.Connection.ConnectionString = ConnectionString;

                // The code is computed from the rows already stored for Entry.CommoditySubGroupID
                // before this row is queued. That is why Entry.Code plays no part for new items.
                Commodity pEntry = new Commodity
                {

                    Code = GetLastCode(ConnectionString, Entry.CommoditySubGroupID),
                    CommodityKindID = Entry.CommodityKindID,
                    CommoditySubGroupID = Entry.CommoditySubGroupID,
                    CommoditySUnitID = Entry.CommoditySUnitID,
                    CommodityUnitID = Entry.CommodityUnitID,
                    DiscountPercent = Entry.DiscountPercent,
                    IsActive = Entry.IsActive,
                    IsAppSale = Entry.IsAppSale,
                    IsSiteSale = Entry.IsSiteSale,
                    IsTax = Entry.IsTax,
                    Name = Entry.Name,
                    Serial = Entry.Serial,
                    Sharh = Entry.Sharh,
                    SubUnitZarib = Entry.SubUnitZarib,
                    TolidCompanyId = Entry.TolidCompanyId,
                    FastCode = Entry.FastCode,
                    UnitKind = Entry.UnitKind,
                    TaxID = Entry.TaxID,
                    Vat = Entry.Vat,
                    //اینترنتی
                    AppIsNotShowZero = Entry.AppIsNotShowZero,
                    AppMaxQuantity = Entry.AppMaxQuantity,
                    AppMinQuantity = Entry.AppMinQuantity,
                    IsPosAndroidSale = Entry.IsPosAndroidSale,
                    SiteIsNotShowZero = Entry.SiteIsNotShowZero,
                    SiteMaxQuantity = Entry.SiteMaxQuantity,
                    SiteMinQuantity = Entry.SiteMinQuantity
                };

                // InsertOnSubmit only queues the row; nothing reaches the database until
                // SubmitChanges.
                Data.Commodities.InsertOnSubmit(pEntry);

                Data.SubmitChanges();
                // The values that pEntry holds after SubmitChanges are copied back so the caller's
                // object carries them. For example, an item added to subgroup "0102", which had no
                // items before, comes back with Code "01020001".
                Entry.ID = pEntry.ID;
                Entry.Code = pEntry.Code;
                return Entry;
            }
            else
            {
                DefinitionUpdateDBDataContext Data = new DefinitionUpdateDBDataContext(ConnectionString);
                Data.Connection.ConnectionString = ConnectionString;
                // Single throws InvalidOperationException when no row has Entry.ID, so updating an
                // unknown ID fails before anything is written.
                Commodity pEntry = Data.Commodities.Single(p1 => p1.ID == Entry.ID);

                pEntry.ID = Entry.ID;
                // The code is written as supplied and is not regenerated, even though
                // CommoditySubGroupID may change a few lines below.
                pEntry.Code = Entry.Code;
                pEntry.CommodityKindID = Entry.CommodityKindID;
                pEntry.CommoditySubGroupID = Entry.CommoditySubGroupID;
                pEntry.CommoditySUnitID = Entry.CommoditySUnitID;
                pEntry.CommodityUnitID = Entry.CommodityUnitID;
                pEntry.DiscountPercent = Entry.DiscountPercent;
                pEntry.IsActive = Entry.IsActive;
                pEntry.IsAppSale = Entry.IsAppSale;
                pEntry.IsSiteSale = Entry.IsSiteSale;
                pEntry.IsTax = Entry.IsTax;
                pEntry.Name = Entry.Name;
                pEntry.Serial = Entry.Serial;
                pEntry.Sharh = Entry.Sharh;
                pEntry.SubUnitZarib = Entry.SubUnitZarib;
                pEntry.TolidCompanyId = Entry.TolidCompanyId;
                pEntry.FastCode = Entry.FastCode;
                pEntry.UnitKind = Entry.UnitKind;
                pEntry.TaxID = Entry.TaxID;
                pEntry.Vat = Entry.Vat;
                
                pEntry.AppIsNotShowZero = Entry.AppIsNotShowZero;
                pEntry.AppMaxQuantity = Entry.AppMaxQuantity;
                pEntry.AppMinQuantity = Entry.AppMinQuantity;
                pEntry.SiteIsNotShowZero = Entry.SiteIsNotShowZero;
                pEntry.SiteMaxQuantity = Entry.SiteMaxQuantity;
                pEntry.SiteMinQuantity = Entry.SiteMinQuantity;
                pEntry.IsPosAndroidSale = Entry.IsPosAndroidSale;

                // LINQ to SQL sends only the columns whose values differ from those loaded by
                // Single, and issues no update when nothing changed.
                Data.SubmitChanges();
                return Entry;
            }
        }

        /// <summary>
        /// Builds the next eight-character code for a new item in subgroup ParentID, so ParentID
        /// must name an existing subgroup, whose Code is read below. Item codes are matched on
        /// their first four characters, so the subgroup code is treated as four characters long.
        /// </summary>
        private static string GetLastCode(string ConnectionString, int ParentID)
        {
            DefinitionUpdateDBDataContext Data = new DefinitionUpdateDBDataContext(ConnectionString);
            CommoditySubGroup subGroup = new CommoditySubGroup();
            Data.Connection.ConnectionString = ConnectionString;
            int lastNumber = 0;
            int newNumber = 0;
            String lastCode = "";
            // FirstOrDefault yields null when no subgroup has this ID; the query itself does not
            // throw.
            subGroup = Data.CommoditySubGroups.Where(pr => pr.ID == ParentID).
                FirstOrDefault();
            try
            {
                // The whole code, not just its last four digits, is converted to an int and the
                // maximum is taken inside the query. Codes "01020001" and "01020007" give 1020007,
                // so the next number is 1020008.
                lastNumber = Data.Commodities.Where(mx => mx.Code.Substring(0, 4) == subGroup.Code.ToString()).
                    Select(mx => Convert.ToInt32(mx.Code)).Max();
                newNumber = lastNumber + 1;
                lastCode = newNumber.ToString();
                // The int conversion drops leading zeros, so zeros are put back until the result
                // is eight digits long: "00120005" becomes 120006 and then "00120006".
                if (lastCode.Length < 8)
                    lastCode = lastCode.PadLeft(8, '0');
                return lastCode;
            }
            catch
            {
                // When the subgroup has no items yet, Max over no rows throws and this path runs
                // instead. The first code is the subgroup code followed by "0001", e.g. "0102"
                // gives "01020001". Any other read failure, with items already in the subgroup, is
                // passed on.
                if (Data.Commodities.Count(mx => mx.Code.Substring(0, 4) == subGroup.Code.ToString()) != 0)
                    throw;
                return subGroup.Code.ToString() + "0001";
            }
        }
        #endregion
    }
}
