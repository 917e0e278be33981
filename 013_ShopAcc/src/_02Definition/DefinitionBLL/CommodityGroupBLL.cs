/*
 * Keeps the list of commodity groups, each with a numeric text code and a name. The two GetList
 * overloads call SP_CommodityGroup: one returns all groups in display order, the other returns a
 * single group by ID, and both parse the JSON text the procedure returns. Insert adds a group
 * under a code produced by GetLastCode, or updates an existing group with the code the caller
 * supplies. Delete removes one group by ID. A new code is one more than the largest code already
 * stored, with a leading zero below ten.
 */
using ShopAcc._02Definition.DefinitionDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ShopAcc._02Definition.DefinitionBLL
{
    public class CommodityGroupBLL
    {
        public static int FormsId = 14;
        public int ID { set; get; }
        public string Code { set; get; }
        public string Name { set; get; }
        /// <summary>
        /// Returns all groups; with no rows, the "[]" fallback gives an empty list.
        /// </summary>
        public static List<CommodityGroupBLL> GetList(string ConnectionString)
        {
            List<CommodityGroupBLL> Entries = new List<CommodityGroupBLL>();
            SqlConnection SqlConnectionDB = new SqlConnection(ConnectionString);
            SqlCommand SqlCommandDB = new SqlCommand();
            try
            {
                SqlConnectionDB.Open();
                SqlCommandDB.Connection = SqlConnectionDB;
                SqlCommandDB.CommandType = System.Data.CommandType.StoredProcedure;
                SqlCommandDB.CommandText = "SP_CommodityGroup";
                SqlCommandDB.Parameters.AddWithValue("@GetType", 1);// 1=Select with order(displaysort),2=Select,3=From view
                StringBuilder stringBuilder = new StringBuilder();
                SqlDataReader Reader = SqlCommandDB.ExecuteReader();
                if (!Reader.HasRows)
                {
                    stringBuilder.Append("[]");
                }
                else
                {
                    // Rows are joined in order before parsing, so JSON text split across several
                    // rows is read as one array.
                    while (Reader.Read())
                    {
                        stringBuilder.Append(Reader.GetValue(0).ToString());
                    }
                }
                Entries = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommodityGroupBLL>>(stringBuilder.ToString());
                return Entries;
            }
            finally
            {
                if (SqlConnectionDB.State != ConnectionState.Closed) SqlConnectionDB.Close();
            }
        }
        /// <summary>
        /// Looks up one group by ID and returns the first parsed entry, or null when the procedure
        /// returns no rows, so callers must check for null rather than expect an exception.
        /// </summary>
        public static CommodityGroupBLL GetList(string ConnectionString, int Id)
        {
            List<CommodityGroupBLL> Entries = new List<CommodityGroupBLL>();
            SqlConnection SqlConnectionDB = new SqlConnection(ConnectionString);
            SqlCommand SqlCommandDB = new SqlCommand();
            try
            {
                SqlConnectionDB.Open();
                SqlCommandDB.Connection = SqlConnectionDB;
                SqlCommandDB.CommandType = System.Data.CommandType.StoredProcedure;
                SqlCommandDB.CommandText = "SP_CommodityGroup";
                SqlCommandDB.Parameters.AddWithValue("@ID", Id);
                SqlCommandDB.Parameters.AddWithValue("@GetType", 2);// 1=Select with order(displaysort),2=Select,3=From view
                StringBuilder stringBuilder = new StringBuilder();
                SqlDataReader Reader = SqlCommandDB.ExecuteReader();
                if (!Reader.HasRows)
                {
                    stringBuilder.Append("[]");
                }
                else
                {
                    while (Reader.Read())
                    {
                        stringBuilder.Append(Reader.GetValue(0).ToString());
                    }
                }
                Entries = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommodityGroupBLL>>(stringBuilder.ToString());
                // The null check also covers JSON text that parses to null rather than to an
                // array.
                if (Entries != null && Entries.Count > 0)
                    return Entries[0];
                else
                    return null;
            }
            finally
            {
                if (SqlConnectionDB.State != ConnectionState.Closed) SqlConnectionDB.Close();
            }
        }
        /// <summary>
        /// Deletes only the group whose ID matches; an unknown ID deletes nothing and raises no
        /// error.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string SQL = "DELETE FROM CommodityGroup WHERE ID = @ID";
            SqlConnection SqlConnectionDB = new SqlConnection(ConnectionString);
            SqlCommand SqlCommandDB = new SqlCommand();
            SqlCommandDB.Connection = SqlConnectionDB;
            if (SqlConnectionDB.State != ConnectionState.Open) SqlConnectionDB.Open();
            SqlCommandDB.CommandType = System.Data.CommandType.Text;
            SqlCommandDB.CommandText = SQL;
            SqlCommandDB.Parameters.AddWithValue("@ID", ID);
            SqlCommandDB.ExecuteNonQuery();
            if (SqlConnectionDB.State != ConnectionState.Closed) SqlConnectionDB.Close();
        }
        /// <summary>
        /// An ID of zero adds a group. In that case the caller's Code is ignored, a fresh code
        /// comes from GetLastCode, and the returned ID is read from the entity after SubmitChanges.
        /// Any other ID updates that group's Code and Name to exactly what the caller passes and
        /// returns the same ID.
        /// </summary>
        public static int Insert(string ConnectionString, CommodityGroupBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext definitionUpdateDBDataContext = new DefinitionUpdateDBDataContext(ConnectionString);
                definitionUpdateDBDataContext.Connection.ConnectionString = ConnectionString;
                CommodityGroup CommodityGroupDAl = new CommodityGroup
                {
                    Code = GetLastCode(ConnectionString),
                    Name = Entry.Name

                };
                definitionUpdateDBDataContext.CommodityGroups.InsertOnSubmit(CommodityGroupDAl);
                definitionUpdateDBDataContext.SubmitChanges();
                return CommodityGroupDAl.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext definitionUpdateDBDataContext = new DefinitionUpdateDBDataContext(ConnectionString);
                definitionUpdateDBDataContext.Connection.ConnectionString = ConnectionString;
                // Single throws if no group has this ID, so an update never turns into an insert.
                CommodityGroup CommodityGroupDAl = definitionUpdateDBDataContext.CommodityGroups.Single(p1 => p1.ID == Entry.ID);
                CommodityGroupDAl.ID = Entry.ID;
                CommodityGroupDAl.Code = Entry.Code;
                CommodityGroupDAl.Name = Entry.Name;
                definitionUpdateDBDataContext.SubmitChanges();
                return CommodityGroupDAl.ID;
            }
        }
        private static string GetCode(string ConnectionString)
        {
            SqlConnection SqlConnectionDB = new SqlConnection(ConnectionString);
            SqlCommand SqlCommandDB = new SqlCommand();
            if (SqlConnectionDB.State != ConnectionState.Open) SqlConnectionDB.Open();
            SqlCommandDB.Connection = SqlConnectionDB;
            SqlCommandDB.CommandType = System.Data.CommandType.StoredProcedure;
            SqlCommandDB.CommandText = "SP_GetNewCommodityCode";
            SqlCommandDB.Parameters.AddWithValue("@ParentID", System.DBNull.Value);
            SqlCommandDB.Parameters.AddWithValue("@Level", 0);
            SqlCommandDB.Parameters.Add("@ReturnCode", SqlDbType.NVarChar, 50).Direction = ParameterDirection.Output;
            SqlCommandDB.ExecuteNonQuery();
            if (SqlConnectionDB.State != ConnectionState.Closed) SqlConnectionDB.Close();
            string Result = SqlCommandDB.Parameters["@ReturnCode"].Value.ToString();
            if (Result.Length == 1)
                return "0" + Result;
            else
                return Result;

        }
        /// <summary>
        /// Finds the largest Code as an integer, adds one, and pads single digits with a zero. For
        /// example, a largest code of 7 gives "08", and a largest code of 12 gives "13". Codes are
        /// compared as numbers, not as text, so "09" and "10" are ordered correctly.
        /// </summary>
        private static string GetLastCode(string ConnectionString)
        {
            DefinitionUpdateDBDataContext definitionUpdateDBDataContext = new DefinitionUpdateDBDataContext(ConnectionString);
            definitionUpdateDBDataContext.Connection.ConnectionString = ConnectionString;
            int maxcode = 0; int code = 0; string Code;
            try
            {
                // The conversion runs inside the query, so every stored Code must read as a whole
                // number. Max over an empty table fails and lands in the catch below, where it
                // becomes "01".
                maxcode = definitionUpdateDBDataContext.CommodityGroups
                    .Select(mx => System.Convert.ToInt32(mx.Code)).Max();
                code = maxcode + 1;
                // Codes of 10 and above are left unpadded, so once the largest code reaches 99 the
                // next one is "100" and the width grows past two digits.
                if (code > 0 && code < 10)
                    Code = "0" + code.ToString();
                else
                    Code = code.ToString();

            }
            catch
            {
                // With no groups yet the first group gets "01"; any other read failure is
                // passed on.
                if (definitionUpdateDBDataContext.CommodityGroups.Any())
                    throw;
                Code = "01";
            }
            return Code;
        }
    }
}
