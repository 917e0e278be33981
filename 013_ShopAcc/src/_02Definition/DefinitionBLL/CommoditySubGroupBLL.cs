/*
 * Manages commodity subgroups: it lists them through SP_CommoditySubGroup, deletes one by ID, and
 * inserts or updates one through the LINQ to SQL data context. Both GetList overloads read JSON
 * text from the procedure, join the first column of each row and deserialize the result, using
 * "[]" when no rows come back. Insert treats an ID of 0 as a new row and asks GetLastCode for the
 * next code within the parent group, so callers do not supply Code for new rows. Any other ID
 * loads the existing row and overwrites its fields, Code included.
 */
using Newtonsoft.Json;
using ShopAcc._02Definition.DefinitionDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ShopAcc._02Definition.DefinitionBLL
{
    /// <summary>
    /// A subgroup of a commodity group, with a code, a name and a KitchenID; it is the JSON target
    /// of GetList and the input of Insert.
    /// </summary>
    public class CommoditySubGroupBLL
    {
        #region Constructors

        #endregion

        #region Properties
        public int ID { get; set; }

        public int CommodityGroupID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        public int KitchenID { get; set; }
        #endregion

        #region Navigation Property
        /// <summary>
        /// Filled only if the procedure's JSON carries a matching key; Insert never reads it.
        /// </summary>
        public List<CommodityGroupBLL> CommodityGroup { get; set; }

        #endregion

        #region Mapping

        #endregion

        #region Methods
        public static List<CommoditySubGroupBLL> GetList(string ConnectionString)
        {
            List<CommoditySubGroupBLL> List = new List<CommoditySubGroupBLL>();
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand MyCommand = new SqlCommand();
            try
            {
                MyConnection.Open();
                MyCommand.Connection = MyConnection;
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandText = "SP_CommoditySubGroup";
                MyCommand.Parameters.AddWithValue("@GetType", 1);

                StringBuilder stb = new StringBuilder();
                SqlDataReader Rs = MyCommand.ExecuteReader();
                if (!Rs.HasRows)
                {
                    stb.Append("[]");
                }
                else
                {
                    while (Rs.Read())
                    {
                        stb.Append(Rs.GetValue(0).ToString());
                    }
                }
                List = JsonConvert.DeserializeObject<List<CommoditySubGroupBLL>>(stb.ToString());
                return List;
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed) MyConnection.Close();
            }
        }
        public static List<CommoditySubGroupBLL> GetList(string ConnectionString, int Id, int CommodityGroupID)
        {
            List<CommoditySubGroupBLL> List = new List<CommoditySubGroupBLL>();
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand MyCommand = new SqlCommand();
            try
            {
                MyConnection.Open();
                MyCommand.Connection = MyConnection;
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandText = "SP_CommoditySubGroup";
                if (Id != 0)
                {
                    MyCommand.Parameters.AddWithValue("@ID", Id);
                    MyCommand.Parameters.AddWithValue("@GetType", 2);
                }
                else if (CommodityGroupID != 0)
                {
                    MyCommand.Parameters.AddWithValue("@CommodityGroupID", CommodityGroupID);
                    MyCommand.Parameters.AddWithValue("@GetType", 3);
                }

                // When both arguments are 0, no parameters at all are added, not even @GetType,
                // before the procedure runs.
                StringBuilder stb = new StringBuilder();
                SqlDataReader Rs = MyCommand.ExecuteReader();
                if (!Rs.HasRows)
                {
                    stb.Append("[]");
                }
                else
                {
                    while (Rs.Read())
                    {
                        stb.Append(Rs.GetValue(0).ToString());
                    }
                }
                List = JsonConvert.DeserializeObject<List<CommoditySubGroupBLL>>(stb.ToString());
                return List;
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed) MyConnection.Close();
            }
        }
        /// <summary>
        /// Deletes one subgroup by primary key; an unknown ID deletes nothing.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string sqlCommamd = "DELETE FROM CommoditySubGroup WHERE ID = @ID";
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Connection = MyConnection;
            if (MyConnection.State != System.Data.ConnectionState.Open)
                MyConnection.Open();
            MyCommand.CommandType = System.Data.CommandType.Text;
            MyCommand.CommandText = sqlCommamd;
            MyCommand.Parameters.AddWithValue("@ID", ID);
            MyCommand.ExecuteNonQuery();
            if (MyConnection.State != ConnectionState.Closed) MyConnection.Close();
        }

        /// <summary>
        /// Both branches return the row's ID: for a new row it is the ID read back after
        /// SubmitChanges, and for an update it is Entry.ID.
        /// </summary>
        public static int Insert(string ConnectionString, CommoditySubGroupBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext dB = new DefinitionUpdateDBDataContext(ConnectionString);
                dB.Connection.ConnectionString = ConnectionString;
                // The new row's Code comes from GetLastCode for Entry.CommodityGroupID, and
                // Entry.Code is ignored. GetLastCode uses its own data context, so it sees only
                // subgroups already saved, not this pending entry.
                DefinitionDAL.CommoditySubGroup NewEntry = new DefinitionDAL.CommoditySubGroup()
                {
                    CommodityGroupID = Entry.CommodityGroupID,
                    Code = GetLastCode(ConnectionString,Entry.CommodityGroupID),
                    Name = Entry.Name,
                    KitchenID = Entry.KitchenID

                };
                dB.CommoditySubGroups.InsertOnSubmit(NewEntry);
                dB.SubmitChanges();
                return NewEntry.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext dB = new DefinitionUpdateDBDataContext(ConnectionString);
                dB.Connection.ConnectionString = ConnectionString;
                // Single throws if no row, or more than one row, has this ID, so updating a
                // subgroup that no longer exists fails here before anything is written.
                DefinitionDAL.CommoditySubGroup Entery = dB.CommoditySubGroups.Single(p1 => p1.ID == Entry.ID);
                Entery.ID = Entry.ID;
                Entery.CommodityGroupID = Entry.CommodityGroupID;
                // On update, Code is taken from Entry as given. A caller that changes
                // CommodityGroupID therefore keeps the old code unless it also sets a new one.
                Entery.Code = Entry.Code;
                Entery.Name = Entry.Name;
                Entery.KitchenID = Entry.KitchenID;
                dB.SubmitChanges();
                return Entery.ID;
            }
        }

        private static string GetCode(string ConnectionString, int GroupID)
        {
            SqlConnection SqlCon = new SqlConnection(ConnectionString);
            SqlCommand SqlCmd = new SqlCommand();
            if (SqlCon.State != System.Data.ConnectionState.Open)
                SqlCon.Open();
            SqlCmd.Connection = SqlCon;
            SqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
            SqlCmd.CommandText = "SP_GetNewCommodityCode";
            SqlCmd.Parameters.AddWithValue("@ParentID", GroupID);
            SqlCmd.Parameters.AddWithValue("@Level", 1);
            SqlCmd.Parameters.Add("@ReturnCode", SqlDbType.NVarChar, 50)
            .Direction = ParameterDirection.Output;
            SqlCmd.ExecuteNonQuery();
            if (SqlCon.State != ConnectionState.Closed) SqlCon.Close();
            string Code = SqlCmd.Parameters["@ReturnCode"].Value.ToString();
            if (Code.Length == 3)
                return "0" + Code;
            else
                return Code;
        }
        /// <summary>
        /// Next subgroup code within a group: the highest numeric Code plus one, padded with
        /// zeros to four digits. For example, a max of 245 gives "0246" and a max of 1203 gives
        /// "1204".
        /// </summary>
        private static string GetLastCode(string ConnectionString ,int ParentID)
        {
            DefinitionUpdateDBDataContext db = new DefinitionUpdateDBDataContext(ConnectionString);
            DefinitionDAL.CommodityGroup centerEntry = new DefinitionDAL.CommodityGroup();
            db.Connection.ConnectionString = ConnectionString;
            int max = 0;
            int lastcode = 0;
            string income = "";
            // FirstOrDefault leaves centerEntry null when no group has ParentID; it is read only
            // on the catch path below.
            centerEntry = db.CommodityGroups.Where(pr => pr.ID == ParentID).FirstOrDefault();

            // Max throws on an empty set, which falls to the catch; it builds the first code from
            // the group's own code followed by "01". Any other failure, such as Convert.ToInt32 on
            // a non-numeric Code, with subgroups already in the group, is passed on.
            try
            {
                max = db.CommoditySubGroups.Where(mx => mx.CommodityGroupID==ParentID )
                    .Select(mx => Convert.ToInt32(mx.Code)).Max();
                // Code values are read as numbers. For example, subgroup codes "1201" and "1202"
                // give max 1202, so lastcode is 1203.
                lastcode = max + 1;
                // The int conversion drops leading zeros, so they are put back up to four
                // digits, for example 46 becomes "0046".
                if (lastcode < 1000)
                    income = lastcode.ToString().PadLeft(4, '0');
                else
                    income = lastcode.ToString() ;

                return income;
            }
            catch 
            {
                // The catch counts as the empty-group case only when the group truly has no
                // subgroups. Otherwise the original exception is rethrown with throw, which keeps
                // its stack trace.
                if (db.CommoditySubGroups.Any(mx => mx.CommodityGroupID == ParentID))
                    throw;
                // For a group whose Code is "12" this returns "1201"; the next subgroup then gets
                // 1201 + 1 = 1202 from the Max branch.
                return centerEntry.Code.ToString() + "01" ;
            }
        }

        #endregion
    }
}
