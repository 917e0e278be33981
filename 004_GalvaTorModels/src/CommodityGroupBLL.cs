/*
 * Keeps commodity groups in SQL Server and gives each new group a generated code of at least two
 * digits. GetList reads all groups, or one group by id, from the JSON output of the
 * SP_CommodityGroup procedure. Delete removes one group by ID. Insert either adds a group, asking
 * GetLastCode for the next code, or updates an existing group with the code the caller supplies.
 * GetLastCode reads the highest current code as a number and adds one. Every method makes its own
 * connection or data context from the connection string it is given.
 */
using GalvaTor.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace GalvaTor.Models
{
    public class CommodityGroupBLL
    {
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Code;
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public static List<CommodityGroupBLL> GetList(string ConnectionString)
        {
            List<CommodityGroupBLL> CommodityGroupList = new List<CommodityGroupBLL>();
            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand();
            try
            {
                SqlCon.Open();
                SqlCom.Connection = SqlCon;
                SqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlCom.CommandText = "SP_CommodityGroup";
                SqlCom.Parameters.AddWithValue("@GetType", 1);
                StringBuilder jsonData = new StringBuilder();
                System.Data.SqlClient.SqlDataReader Dr = SqlCom.ExecuteReader();
                if (!Dr.HasRows)
                {
                    jsonData.Append("[]");
                }
                else
                {
                    while (Dr.Read())
                    {
                        jsonData.Append(Dr.GetValue(0).ToString());
                    }
                }
                CommodityGroupList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommodityGroupBLL>>(jsonData.ToString());

                return CommodityGroupList;
            }
            finally
            {
                if (SqlCon.State != System.Data.ConnectionState.Closed) { SqlCon.Close(); }
            }
        }
        public static CommodityGroupBLL GetList(string ConnectionString, int Id)
        {
            List<CommodityGroupBLL> CommodityGroupList = new List<CommodityGroupBLL>();
            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand();
            try
            {
                SqlCon.Open();
                SqlCom.Connection = SqlCon;
                SqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlCom.CommandText = "SP_CommodityGroup";
                SqlCom.Parameters.AddWithValue("@ID", Id);
                SqlCom.Parameters.AddWithValue("@GetType", 2);
                StringBuilder jsonData = new StringBuilder();
                System.Data.SqlClient.SqlDataReader Dr = SqlCom.ExecuteReader();
                if (!Dr.HasRows)
                {
                    jsonData.Append("[]");
                }
                else
                {
                    while (Dr.Read())
                    {
                        jsonData.Append(Dr.GetValue(0).ToString());
                    }
                }
                CommodityGroupList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommodityGroupBLL>>(jsonData.ToString());
                // The null test covers JSON text that parses to null rather than to a list.
                if (CommodityGroupList != null && CommodityGroupList.Count > 0)
                    return CommodityGroupList[0];
                else
                    return null;
            }
            finally
            {
                if (SqlCon.State != System.Data.ConnectionState.Closed) { SqlCon.Close(); }
            }
        }

        /// <summary>
        /// Deletes the group with this ID. An ID with no row deletes nothing, and no error is
        /// raised here.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string Query = "DELETE FROM CommodityGroup WHERE ID = @ID";

            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand();
            SqlCom.Connection = SqlCon;
            if (SqlCon.State != System.Data.ConnectionState.Open)
            {
                SqlCon.Open();
            }
            SqlCom.CommandType = System.Data.CommandType.Text;
            SqlCom.CommandText = Query;
            SqlCom.Parameters.AddWithValue("@ID", ID);
            SqlCom.ExecuteNonQuery();
            if (SqlCon.State != System.Data.ConnectionState.Closed) { SqlCon.Close(); }
        }
        /// <summary>
        /// An Entry.ID of 0 means a new group. Its Code always comes from GetLastCode, which reads
        /// the table before this row is submitted, and Entry.Code is ignored. Any other ID updates
        /// that row's Code and Name from Entry, and Single throws if no row or several rows have
        /// the ID. The ID is returned as read after SubmitChanges.
        /// </summary>
        public static int Insert(string ConnectionString, CommodityGroupBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DB.DBDataContext Db = new DB.DBDataContext();
                Db.Connection.ConnectionString = ConnectionString;

                DB.CommodityGroup DBEntry = new DB.CommodityGroup();
                DBEntry.Code = GetLastCode(ConnectionString);
                DBEntry.Name = Entry.Name;
                Db.CommodityGroups.InsertOnSubmit(DBEntry);
                Db.SubmitChanges();


                return DBEntry.ID;
            }
            else
            {
                DB.DBDataContext Db = new DB.DBDataContext();
                Db.Connection.ConnectionString = ConnectionString;
                DB.CommodityGroup DBEntry = Db.CommodityGroups.Single(p1 => p1.ID == Entry.ID);
                DBEntry.ID = Entry.ID;
                DBEntry.Code = Entry.Code;
                DBEntry.Name = Entry.Name;
                Db.SubmitChanges();
                return DBEntry.ID;
            }
        }

        /// <summary>
        /// Builds the next group code from the numeric maximum of all existing codes. For example,
        /// codes "01" to "07" give a maximum of 7, then 8, padded to "08". A maximum of 12 gives
        /// "13", and 99 gives "100" with no padding.
        /// </summary>
        private static string GetLastCode(string ConnectionString)
        {
            DB.DBDataContext Db = new DB.DBDataContext();
            Db.Connection.ConnectionString = ConnectionString;
            int LastNumber = 0;
            int NewNumber = 0;
            string NewCode = "";
            string result;
            
            try
            {
                // Every Code must read as an integer. Otherwise this read fails and, because
                // groups exist, the catch passes the failure on.
                LastNumber = Db.CommodityGroups.Select(mx => Convert.ToInt32(mx.Code)).Max();
                NewNumber = LastNumber + 1;
                // Only results from 1 to 9 get a leading zero. Any other value is written as the
                // plain number.
                if (NewNumber > 0 && NewNumber < 10)
                    NewCode = "0" + NewNumber.ToString();
                else
                    NewCode = NewNumber.ToString();
                result = NewCode;
            }
            catch
            {
                // The first group yields "01"; any other read failure is passed on.
                if (Db.CommodityGroups.Any())
                    throw;
                result = "01";
            }
            return result;
        }

        /// <summary>
        /// This field is public, static and not readonly, so any code in the process can change it
        /// for every caller.
        /// </summary>
        public static int FormsId = 14;
    }
}
