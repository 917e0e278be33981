/*
 * Links a commodity to storage locations through rows of the CommodityLocations table. GetList
 * calls SP_CommodityLocations for one commodity and parses the JSON text it returns. Insert adds
 * or updates one link through the LINQ to SQL context, using an Id of zero to mean a new row.
 * Delete removes a single link by its own Id, whereas the color, image and size classes here clear
 * all rows of a commodity.
 */
using ShopAcc._02Definition.DefinitionDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Telerik.WinControls.UI;
using System.Windows.Forms;

namespace ShopAcc._02Definition.DefinitionBLL
{
    public class CommodityLocationsBLL
    {

        //Id
        public int Id { set; get; }
        // تعربف محصول
        public int CommodityId { set; get; }
        // تعريف محل قرارگیری
        public int LocationId { set; get; }
        /// <summary>
        /// AnbarLocations is filled only by the JSON parse in GetList when the returned text has a
        /// matching array; Insert ignores it.
        /// </summary>
        public List<AnbarLocationsBLL> AnbarLocations { set; get; }
        public static List<CommodityLocationsBLL> GetList(string ConnectionString, int ComId)
        {
            List<CommodityLocationsBLL> Entries = new List<CommodityLocationsBLL>();
            SqlConnection SqlConnectionDB = new SqlConnection(ConnectionString);
            SqlCommand SqlCommandDB = new SqlCommand();
            try
            {
                SqlConnectionDB.Open();
                SqlCommandDB.Connection = SqlConnectionDB;
                SqlCommandDB.CommandType = System.Data.CommandType.StoredProcedure;

                SqlCommandDB.CommandText = "SP_CommodityLocations";
                SqlCommandDB.Parameters.AddWithValue("@CommodityID", ComId);
                SqlCommandDB.Parameters.AddWithValue("@GetType", 3);// 1=Select with order(displaysort),2=Select,3=From view
                StringBuilder stringBuilder = new StringBuilder();
                SqlDataReader Reader = SqlCommandDB.ExecuteReader();
                if (!Reader.HasRows)
                {
                    stringBuilder.Append("[]");
                }
                else
                {
                    // Rows are joined in order, so JSON text returned across several rows is
                    // parsed as one array.
                    while (Reader.Read())
                    {
                        stringBuilder.Append(Reader.GetValue(0).ToString());
                    }
                }
                // Property names in the JSON are matched case-insensitively, so an "ID" or "id"
                // field still fills Id.
                Entries = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommodityLocationsBLL>>(stringBuilder.ToString());
                return Entries;
            }
            finally
            {
                if (SqlConnectionDB.State != ConnectionState.Closed) SqlConnectionDB.Close();
            }
        }
        /// <summary>
        /// Takes the link's own Id, not a commodity ID, so only that one row is removed; an unknown
        /// Id deletes nothing and raises no error.
        /// </summary>
        public static void Delete(string ConnectionString, int Id)
        {
            string SQL = "DELETE FROM CommodityLocations WHERE Id = @Id";
            SqlConnection SqlConnectionDB = new SqlConnection(ConnectionString);
            SqlCommand SqlCommandDB = new SqlCommand();
            SqlCommandDB.Connection = SqlConnectionDB;
            if (SqlConnectionDB.State != ConnectionState.Open) SqlConnectionDB.Open();
            SqlCommandDB.CommandType = System.Data.CommandType.Text;
            SqlCommandDB.CommandText = SQL;
            SqlCommandDB.Parameters.AddWithValue("@Id", Id);
            SqlCommandDB.ExecuteNonQuery();
            if (SqlConnectionDB.State != ConnectionState.Closed) SqlConnectionDB.Close();
        }
        /// <summary>
        /// An Id of zero inserts a new link and returns the key read back after SubmitChanges.
        /// Otherwise the row with that Id gets the given commodity and location, and the same Id
        /// comes back.
        /// </summary>
        public static int Insert(string ConnectionString, CommodityLocationsBLL Entry)
        {
            if (Entry.Id == 0)
            {
                DefinitionUpdateDBDataContext definitionUpdateDBDataContext = new DefinitionUpdateDBDataContext(ConnectionString);
                definitionUpdateDBDataContext.Connection.ConnectionString = ConnectionString;
                CommodityLocation CommodityLocationsDAl = new CommodityLocation
                {
                    CommodityId = Entry.CommodityId,
                    LocationId = Entry.LocationId,
                };
                definitionUpdateDBDataContext.CommodityLocations.InsertOnSubmit(CommodityLocationsDAl);
                definitionUpdateDBDataContext.SubmitChanges();
                return CommodityLocationsDAl.Id;
            }
            else
            {
                DefinitionUpdateDBDataContext definitionUpdateDBDataContext = new DefinitionUpdateDBDataContext(ConnectionString);
                definitionUpdateDBDataContext.Connection.ConnectionString = ConnectionString;
                // Single throws when no row has this Id, so saving an entry whose row was deleted
                // fails instead of creating a new link.
                CommodityLocation CommodityLocationsDAl = definitionUpdateDBDataContext.CommodityLocations.Single(p1 => p1.Id == Entry.Id);
                CommodityLocationsDAl.Id = Entry.Id;
                CommodityLocationsDAl.CommodityId = Entry.CommodityId;
                CommodityLocationsDAl.LocationId = Entry.LocationId;
                definitionUpdateDBDataContext.SubmitChanges();
                return CommodityLocationsDAl.Id;
            }


        }
    }
}
