/*
 * Maps links between commodities and size ids between SQL Server and CommoditySizeBLL objects.
 * GetList runs SP_CommoditySize and parses the JSON it returns into a list for one commodity.
 * Delete clears every size link of a commodity at once. Insert adds or updates a single link
 * through the LINQ to SQL DBDataContext. Each call makes its own connection or context from the
 * connection string it is given, so the calls can come in any order.
 */
using GalvaTor.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GalvaTor.Models
{
    public class CommoditySizeBLL
    {
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _CommodityID;
        public int CommodityID
        {
            get { return _CommodityID; }
            set { _CommodityID = value; }
        }

        private int _SizeID;
        public int SizeID
        {
            get { return _SizeID; }
            set { _SizeID = value; }
        }

        /// <summary>
        /// Insert never reads this list. It is filled only when the parsed JSON has a SizeList
        /// member, or when a caller sets it.
        /// </summary>
        public List<SizeListBLL> SizeList { get; set; }

        public static List<CommoditySizeBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<CommoditySizeBLL> CommoditySizeList = new List<CommoditySizeBLL>();
            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand();
            try
            {
                SqlCon.Open();
                SqlCom.Connection = SqlCon;
                SqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlCom.CommandText = "SP_CommoditySize";
                SqlCom.Parameters.AddWithValue("@CommodityID", CommodityID);
                SqlCom.Parameters.AddWithValue("@GetType", 3);
                StringBuilder jsonData = new StringBuilder();
                System.Data.SqlClient.SqlDataReader Dr = SqlCom.ExecuteReader();
                // No rows gives "[]", which makes an empty list rather than a parse of empty text.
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
                CommoditySizeList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommoditySizeBLL>>(jsonData.ToString());

                return CommoditySizeList;
            }
            finally
            {
                if (SqlCon.State != System.Data.ConnectionState.Closed) { SqlCon.Close(); }
            }

        }
        /// <summary>
        /// Deletes every size link of the commodity in one statement, not one link by ID. A
        /// commodity with no links deletes nothing and raises no error.
        /// </summary>
        public static void Delete(string ConnectionString, int CommodityID)
        {
            string Query = "DELETE FROM CommoditySize WHERE CommodityID = @CommodityID";

            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand();
            SqlCom.Connection = SqlCon;
            if (SqlCon.State != System.Data.ConnectionState.Open)
            {
                SqlCon.Open();
            }
            SqlCom.CommandType = System.Data.CommandType.Text;
            SqlCom.CommandText = Query;
            SqlCom.Parameters.AddWithValue("@CommodityID", CommodityID);
            SqlCom.ExecuteNonQuery();
            if (SqlCon.State != System.Data.ConnectionState.Closed) { SqlCon.Close(); }
        }
        /// <summary>
        /// An Entry.ID of 0 adds a new link. Any other ID overwrites CommodityID and SizeID on the
        /// row with that ID. Either way the row's ID is returned as read after SubmitChanges.
        /// </summary>
        public static long Insert(string ConnectionString, CommoditySizeBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DB.DBDataContext Db = new DB.DBDataContext();
                Db.Connection.ConnectionString = ConnectionString;

                DB.CommoditySize DBEntry = new DB.CommoditySize();
                DBEntry.CommodityID = Entry.CommodityID;
                DBEntry.SizeID = Entry.SizeID;
                Db.CommoditySizes.InsertOnSubmit(DBEntry);
                Db.SubmitChanges();


                return DBEntry.ID;
            }
            else
            {
                DB.DBDataContext Db = new DB.DBDataContext();
                Db.Connection.ConnectionString = ConnectionString;
                // Single throws when no row, or more than one row, has this ID, so the update
                // stops here before any write.
                DB.CommoditySize DBEntry = Db.CommoditySizes.Single(p1 => p1.ID == Entry.ID);
                DBEntry.ID = Entry.ID;
                DBEntry.CommodityID = Entry.CommodityID;
                DBEntry.SizeID = Entry.SizeID;
                Db.SubmitChanges();
                return DBEntry.ID;
            }
        }
    }
}
