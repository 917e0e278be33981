/*
 * Stores a minimum and a maximum quantity for each pair of commodity and AnbarId. GetList parses
 * the JSON returned by SP_CommodityQntLimit into limit objects for one commodity. Delete removes a
 * single limit by its Id. Insert adds a new limit, or updates an existing one, through the LINQ to
 * SQL DBDataContext. Calls share no state: each one opens its own connection or context from the
 * connection string it receives.
 */
using GalvaTor.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GalvaTor.Models
{
    public class CommodityQntLimitBLL
    {
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _CommodityId;
        public int CommodityId
        {
            get { return _CommodityId; }
            set { _CommodityId = value; }
        }

        private int _AnbarId;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        /// <summary>
        /// These values are stored as float, so a value such as 0.1 is held only approximately.
        /// Insert copies MinQuantity and MaxQuantity to the row exactly as given.
        /// </summary>
        private float _MinQuantity;
        public float MinQuantity
        {
            get { return _MinQuantity; }
            set { _MinQuantity = value; }
        }

        private float _MaxQuantity;
        public float MaxQuantity
        {
            get { return _MaxQuantity; }
            set { _MaxQuantity = value; }
        }


        /// <summary>
        /// Insert never reads this list. It holds data only if the JSON from GetList has an Anbar
        /// member, or if a caller sets it.
        /// </summary>
        public List<AnbarBLL> Anbar { get; set; }

        public static List<CommodityQntLimitBLL> GetList(string ConnectionString, int ComId)
        {
            List<CommodityQntLimitBLL> CommodityQntLimitList = new List<CommodityQntLimitBLL>();
            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand();
            try
            {
                SqlCon.Open();
                SqlCom.Connection = SqlCon;
                SqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlCom.CommandText = "SP_CommodityQntLimit";
                SqlCom.Parameters.AddWithValue("@CommodityID", ComId);
                SqlCom.Parameters.AddWithValue("@GetType", 3);
                StringBuilder jsonData = new StringBuilder();
                System.Data.SqlClient.SqlDataReader Dr = SqlCom.ExecuteReader();
                // An empty result set becomes "[]", so the caller receives an empty list rather
                // than a parse of empty text.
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
                CommodityQntLimitList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommodityQntLimitBLL>>(jsonData.ToString());

                return CommodityQntLimitList;
            }
            finally
            {
                // The close runs whether the try block returns normally or throws.
                if (SqlCon.State != System.Data.ConnectionState.Closed) { SqlCon.Close(); }
            }
        }
        /// <summary>
        /// Removes only the limit with this Id. Other limits of the same commodity stay in place.
        /// </summary>
        public static void Delete(string ConnectionString, int Id)
        {
            string Query = "DELETE FROM CommodityQntLimit WHERE Id = @Id";

            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand();
            SqlCom.Connection = SqlCon;
            if (SqlCon.State != System.Data.ConnectionState.Open)
            {
                SqlCon.Open();
            }
            SqlCom.CommandType = System.Data.CommandType.Text;
            SqlCom.CommandText = Query;
            SqlCom.Parameters.AddWithValue("@Id", Id);
            SqlCom.ExecuteNonQuery();
            if (SqlCon.State != System.Data.ConnectionState.Closed) { SqlCon.Close(); }
        }
        /// <summary>
        /// An Id of 0 creates a limit row. Any other Id updates the matching row's AnbarId,
        /// CommodityId and both quantities. In both cases the Id is returned as read after
        /// SubmitChanges.
        /// </summary>
        public static int Insert(string ConnectionString, CommodityQntLimitBLL Entry)
        {
            if (Entry.Id == 0)
            {
                DB.DBDataContext Db = new DB.DBDataContext();
                Db.Connection.ConnectionString = ConnectionString;

                DB.CommodityQntLimit DBEntry = new DB.CommodityQntLimit();
                DBEntry.AnbarId = Entry.AnbarId;
                DBEntry.CommodityId = Entry.CommodityId;
                DBEntry.MinQuantity = Entry.MinQuantity;
                DBEntry.MaxQuantity = Entry.MaxQuantity;
                Db.CommodityQntLimits.InsertOnSubmit(DBEntry);
                Db.SubmitChanges();


                return DBEntry.Id;
            }
            else
            {
                DB.DBDataContext Db = new DB.DBDataContext();
                Db.Connection.ConnectionString = ConnectionString;
                // Single throws when the Id matches no row or several rows, so nothing is
                // submitted for an unknown Id.
                DB.CommodityQntLimit DBEntry = Db.CommodityQntLimits.Single(p1 => p1.Id == Entry.Id);
                DBEntry.Id = Entry.Id;
                DBEntry.AnbarId = Entry.AnbarId;
                DBEntry.CommodityId = Entry.CommodityId;
                DBEntry.MinQuantity = Entry.MinQuantity;
                DBEntry.MaxQuantity = Entry.MaxQuantity;
                Db.SubmitChanges();
                return DBEntry.Id;
            }
        }
    }
}
