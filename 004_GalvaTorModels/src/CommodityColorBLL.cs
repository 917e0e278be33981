/*
 * Moves links between commodities and colors between SQL Server and CommodityColorBLL objects.
 * GetList runs the SP_CommodityColor procedure and parses the JSON text it returns into a list.
 * Delete clears every color link of one commodity with a plain SQL statement. Insert adds or
 * updates a single link through the LINQ to SQL DBDataContext. Each call builds its own connection
 * or context from the connection string it is given, so calls share no state and need no set
 * order.
 */
using GalvaTor.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GalvaTor.Models
{
    public class CommodityColorBLL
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

        private int _ColorID;
        public int ColorID
        {
            get { return _ColorID; }
            set { _ColorID = value; }
        }

        /// <summary>
        /// Insert never reads this list. It holds data only when the JSON parsed by GetList has a
        /// ColorList member, or when a caller sets it.
        /// </summary>
        public List<ColorListBLL> ColorList { get; set; }

        public static List<CommodityColorBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<CommodityColorBLL> CommodityColorList = new List<CommodityColorBLL>();
            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand();
            try
            {
                SqlCon.Open();
                SqlCom.Connection = SqlCon;
                SqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlCom.CommandText = "SP_CommodityColor";
                SqlCom.Parameters.AddWithValue("@CommodityID", CommodityID);
                SqlCom.Parameters.AddWithValue("@GetType", 3);
                StringBuilder jsonData = new StringBuilder();
                System.Data.SqlClient.SqlDataReader Dr = SqlCom.ExecuteReader();
                // With no rows the text becomes "[]", so the caller gets an empty list rather than
                // the result of parsing empty text.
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
                CommodityColorList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommodityColorBLL>>(jsonData.ToString());

                return CommodityColorList;
            }
            finally
            {
                // This runs on success and also when the procedure call or the parse throws.
                if (SqlCon.State != System.Data.ConnectionState.Closed) { SqlCon.Close(); }
            }

        }
        /// <summary>
        /// Removes all color links of the given commodity in one statement, not a single link by
        /// its ID. A commodity with no links deletes nothing and raises no error.
        /// </summary>
        public static void Delete(string ConnectionString, int CommodityID)
        {
            string Query = "DELETE FROM CommodityColor WHERE CommodityID = @CommodityID";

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
        /// An Entry.ID of 0 adds a new link. Any other ID overwrites CommodityID and ColorID on the
        /// row with that ID. Either way the method returns the row's ID as read after
        /// SubmitChanges.
        /// </summary>
        public static long Insert(string ConnectionString, CommodityColorBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DB.DBDataContext Db = new DB.DBDataContext();
                Db.Connection.ConnectionString = ConnectionString;

                DB.CommodityColor DBEntry = new DB.CommodityColor();
                DBEntry.CommodityID = Entry.CommodityID;
                DBEntry.ColorID = Entry.ColorID;
                Db.CommodityColors.InsertOnSubmit(DBEntry);
                Db.SubmitChanges();


                return DBEntry.ID;
            }
            else
            {
                DB.DBDataContext Db = new DB.DBDataContext();
                Db.Connection.ConnectionString = ConnectionString;
                // Single throws when no row, or more than one row, has this ID, so an update of a
                // missing link fails here before anything is written.
                DB.CommodityColor DBEntry = Db.CommodityColors.Single(p1 => p1.ID == Entry.ID);
                DBEntry.ID = Entry.ID;
                DBEntry.CommodityID = Entry.CommodityID;
                DBEntry.ColorID = Entry.ColorID;
                Db.SubmitChanges();
                return DBEntry.ID;
            }
        }
    }
}
