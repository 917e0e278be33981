/*
 * Links commodities to location ids and maps those links between SQL Server and
 * CommodityLocationsBLL objects. GetList reads one commodity's links from the JSON that
 * SP_CommodityLocations returns. Delete removes one link by its own Id. Insert adds a link or, for
 * a nonzero Id, rewrites an existing one through the LINQ to SQL DBDataContext. Each call builds
 * its own connection or context from the string it is given, so no state carries over between
 * calls.
 */
using GalvaTor.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GalvaTor.Models
{
    public class CommodityLocationsBLL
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

        private int _LocationId;
        public int LocationId
        {
            get { return _LocationId; }
            set { _LocationId = value; }
        }

        /// <summary>
        /// Insert never reads this list. It is set only when the JSON parsed by GetList has an
        /// AnbarLocations member, or when a caller assigns it.
        /// </summary>
        public List<AnbarLocationsBLL> AnbarLocations { get; set; }

        public static List<CommodityLocationsBLL> GetList(string ConnectionString, int ComId)
        {
            List<CommodityLocationsBLL> CommodityLocationsList = new List<CommodityLocationsBLL>();
            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand();
            try
            {
                SqlCon.Open();
                SqlCom.Connection = SqlCon;
                SqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlCom.CommandText = "SP_CommodityLocations";
                SqlCom.Parameters.AddWithValue("@CommodityID", ComId);
                SqlCom.Parameters.AddWithValue("@GetType", 3);
                StringBuilder jsonData = new StringBuilder();
                System.Data.SqlClient.SqlDataReader Dr = SqlCom.ExecuteReader();
                // With no rows the text is "[]", so the result is an empty list rather than a
                // parse of empty text.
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
                CommodityLocationsList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommodityLocationsBLL>>(jsonData.ToString());

                return CommodityLocationsList;
            }
            finally
            {
                // The connection is closed even when the procedure call or the JSON parse throws.
                if (SqlCon.State != System.Data.ConnectionState.Closed) { SqlCon.Close(); }
            }
        }
        /// <summary>
        /// Deletes by the link's own Id rather than by commodity. This differs from the color, size
        /// and image classes, which clear every row of a commodity.
        /// </summary>
        public static void Delete(string ConnectionString, int Id)
        {
            string Query = "DELETE FROM CommodityLocations WHERE Id = @Id";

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
        /// An Id of 0 inserts a new link. Any other Id must match exactly one row, because Single
        /// throws otherwise, and that row gets Entry's CommodityId and LocationId. The method
        /// returns the Id as read after SubmitChanges.
        /// </summary>
        public static int Insert(string ConnectionString, CommodityLocationsBLL Entry)
        {
            if (Entry.Id == 0)
            {
                DB.DBDataContext Db = new DB.DBDataContext();
                Db.Connection.ConnectionString = ConnectionString;

                DB.CommodityLocation DBEntry = new DB.CommodityLocation();
                DBEntry.CommodityId = Entry.CommodityId;
                DBEntry.LocationId = Entry.LocationId;
                Db.CommodityLocations.InsertOnSubmit(DBEntry);
                Db.SubmitChanges();


                return DBEntry.Id;
            }
            else
            {
                DB.DBDataContext Db = new DB.DBDataContext();
                Db.Connection.ConnectionString = ConnectionString;
                DB.CommodityLocation DBEntry = Db.CommodityLocations.Single(p1 => p1.Id == Entry.Id);
                DBEntry.Id = Entry.Id;
                DBEntry.CommodityId = Entry.CommodityId;
                DBEntry.LocationId = Entry.LocationId;
                Db.SubmitChanges();
                return DBEntry.Id;
            }
        }
    }
}
