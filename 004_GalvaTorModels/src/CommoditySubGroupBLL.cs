/*
 * Keeps commodity subgroups, each under a commodity group, and gives new subgroups a code built
 * from the group's code. GetList reads all subgroups, or those selected by id or by group, from
 * the JSON output of SP_CommoditySubGroup. Delete removes one subgroup by ID. Insert adds a
 * subgroup with a code from GetLastCode, or updates one with the code the caller gives.
 * GetLastCode takes the highest numeric code within the parent group and adds one, or starts from
 * the parent's own code when the group has no subgroups yet.
 */
using GalvaTor.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GalvaTor.Models
{
    public class CommoditySubGroupBLL
    {
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _CommodityGroupID;
        public int CommodityGroupID
        {
            get { return _CommodityGroupID; }
            set { _CommodityGroupID = value; }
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

        private int _KitchenID;
        public int KitchenID
        {
            get { return _KitchenID; }
            set { _KitchenID = value; }
        }


        /// <summary>
        /// Insert never reads this list. It is filled only if the JSON parsed by GetList has a
        /// CommodityGroup member, or if a caller sets it.
        /// </summary>
        public List<CommodityGroupBLL> CommodityGroup { get; set; }

        public static List<CommoditySubGroupBLL> GetList(string ConnectionString)
        {
            List<CommoditySubGroupBLL> CommoditySubGroupList = new List<CommoditySubGroupBLL>();
            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand();
            try
            {
                SqlCon.Open();
                SqlCom.Connection = SqlCon;
                SqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlCom.CommandText = "SP_CommoditySubGroup";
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
                CommoditySubGroupList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommoditySubGroupBLL>>(jsonData.ToString());

                return CommoditySubGroupList;
            }
            finally
            {
                if (SqlCon.State != System.Data.ConnectionState.Closed) { SqlCon.Close(); }
            }
        }
        public static List<CommoditySubGroupBLL> GetList(string ConnectionString, int Id, int CommodityGroupID)
        {
            List<CommoditySubGroupBLL> CommoditySubGroupList = new List<CommoditySubGroupBLL>();
            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand();
            try
            {
                SqlCon.Open();
                SqlCom.Connection = SqlCon;
                SqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlCom.CommandText = "SP_CommoditySubGroup";
                if (Id != 0)
                {
                    SqlCom.Parameters.AddWithValue("@ID", Id);
                    SqlCom.Parameters.AddWithValue("@GetType", 2);
                }
                if (CommodityGroupID != 0)
                {
                    SqlCom.Parameters.AddWithValue("@CommodityGroupID", CommodityGroupID);
                    SqlCom.Parameters.AddWithValue("@GetType", 3);
                }
                StringBuilder jsonData = new StringBuilder();
                System.Data.SqlClient.SqlDataReader Dr = SqlCom.ExecuteReader();
                // No rows gives "[]", which is an empty list. Otherwise the first column of each
                // row is appended in reading order, so JSON spread over rows is joined before
                // parsing.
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
                CommoditySubGroupList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommoditySubGroupBLL>>(jsonData.ToString());

                return CommoditySubGroupList;
            }
            finally
            {
                // This runs on success and also when the procedure call or the parse throws.
                if (SqlCon.State != System.Data.ConnectionState.Closed) { SqlCon.Close(); }
            }
        }
        /// <summary>
        /// Deletes the subgroup with this ID and leaves the codes of the remaining subgroups as
        /// they are. If the deleted code was the highest in its group, GetLastCode will hand that
        /// code out again.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string Query = "DELETE FROM CommoditySubGroup WHERE ID = @ID";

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
        /// An Entry.ID of 0 adds a subgroup whose Code comes from GetLastCode, and Entry.Code is
        /// ignored. Any other ID updates the single row with that ID, including Code and
        /// CommodityGroupID, with Single throwing if no row or several rows match. Moving a
        /// subgroup to another group therefore keeps its old code unless the caller changes it.
        /// </summary>
        public static int Insert(string ConnectionString, CommoditySubGroupBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DB.DBDataContext Db = new DB.DBDataContext();
                Db.Connection.ConnectionString = ConnectionString;

                DB.CommoditySubGroup DBEntry = new DB.CommoditySubGroup();
                DBEntry.CommodityGroupID = Entry.CommodityGroupID;
                // GetLastCode uses Entry.CommodityGroupID to find both the parent group and its
                // existing subgroups. If that id matches no group and no subgroup, GetLastCode
                // throws and nothing is inserted.
                DBEntry.Code = GetLastCode(ConnectionString,Entry.CommodityGroupID);
                DBEntry.Name = Entry.Name;
                DBEntry.KitchenID = Entry.KitchenID;
                Db.CommoditySubGroups.InsertOnSubmit(DBEntry);
                Db.SubmitChanges();


                return DBEntry.ID;
            }
            else
            {
                DB.DBDataContext Db = new DB.DBDataContext();
                Db.Connection.ConnectionString = ConnectionString;
                DB.CommoditySubGroup DBEntry = Db.CommoditySubGroups.Single(p1 => p1.ID == Entry.ID);
                DBEntry.ID = Entry.ID;
                DBEntry.CommodityGroupID = Entry.CommodityGroupID;
                DBEntry.Code = Entry.Code;
                DBEntry.Name = Entry.Name;
                DBEntry.KitchenID = Entry.KitchenID;
                Db.SubmitChanges();
                return DBEntry.ID;
            }
        }
        /// <summary>
        /// Returns the next subgroup code, as text, within the group ParentID.
        /// </summary>
        private static string GetLastCode(string ConnectionString, int ParentID)
        {
            DB.DBDataContext Db = new DB.DBDataContext();
            DB.CommodityGroup ParentEntry = new DB.CommodityGroup();
            Db.Connection.ConnectionString = ConnectionString;
            int LastID = 0;
            int NewID = 0;
            string NewCode = "";
            string result;
            
            // FirstOrDefault gives null when no group has this ID. That null only matters in the
            // catch, which reads the parent's Code.
            ParentEntry = Db.CommodityGroups.Where(pr => pr.ID == ParentID).FirstOrDefault();
            try
            {
                // Codes are compared as integers, so "0301" counts as 301. Every code in the
                // parent must read as a number, or the read fails and the catch passes the failure
                // on.
                LastID = Db.CommoditySubGroups.Where(mx => mx.CommodityGroupID == ParentID).Select(mx => Convert.ToInt32(mx.Code)).Max();
                NewID = LastID + 1;
                // Example: parent "03" whose first subgroup is "0301"; max 301 gives 302 and code
                // "0302". Zeros are put back up to four digits; at 1000 and above none is added.
                if (NewID < 1000)
                    NewCode = NewID.ToString().PadLeft(4, '0');
                else
                    NewCode = NewID.ToString();
                result = NewCode;
            }
            catch
            {
                // First subgroup of a parent is its code plus "01", e.g. "05" gives "0501". If the
                // parent is missing, ParentEntry is null and this line throws. Any other read
                // failure, with subgroups already in the parent, is passed on.
                if (Db.CommoditySubGroups.Any(mx => mx.CommodityGroupID == ParentID))
                    throw;
                result = ParentEntry.Code.ToString() + "01";
            }
            return result;
        }
    }
}
