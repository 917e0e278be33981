/*
 * Keeps minimum and maximum quantities for a commodity, one limit per AnbarId, in the
 * CommodityQntLimit table. GetList calls SP_CommodityQntLimit for one commodity and parses the
 * JSON text it returns. Insert adds or updates one limit row through the LINQ to SQL context, with
 * an Id of zero meaning a new row. Delete removes one row by its own Id. No code here checks the
 * quantities or looks for an existing limit for the same commodity and AnbarId; values are written
 * as given.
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
    public class CommodityQntLimitBLL
    {
        public int Id { set; get; }
        public int CommodityId { set; get; }
        public int AnbarId { set; get; }
        /// <summary>
        /// Insert writes both quantities unchanged, with no check that MinQuantity is below
        /// MaxQuantity, so a minimum of 10 and a maximum of 5 is stored as it stands.
        /// </summary>
        public float MinQuantity { set; get; }
        public float MaxQuantity { set; get; }
        /// <summary>
        /// Anbar is filled only from GetList's JSON when a matching array is present; Insert
        /// ignores it.
        /// </summary>
        public List<AnbarBLL> Anbar { set; get; }

        public static List<CommodityQntLimitBLL> GetList(string ConnectionString, int ComId)
        {
            List<CommodityQntLimitBLL> Entries = new List<CommodityQntLimitBLL>();
            SqlConnection SqlConnectionDB = new SqlConnection(ConnectionString);
            SqlCommand SqlCommandDB = new SqlCommand();
            try
            {
                SqlConnectionDB.Open();
                SqlCommandDB.Connection = SqlConnectionDB;
                SqlCommandDB.CommandType = System.Data.CommandType.StoredProcedure;

                SqlCommandDB.CommandText = "SP_CommodityQntLimit";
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
                    // Each row's first column is appended in order, so JSON text split across rows
                    // is joined before parsing.
                    while (Reader.Read())
                    {
                        stringBuilder.Append(Reader.GetValue(0).ToString());
                    }
                }
                Entries = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommodityQntLimitBLL>>(stringBuilder.ToString());
                return Entries;
            }
            finally
            {
                if (SqlConnectionDB.State != ConnectionState.Closed) SqlConnectionDB.Close();
            }
        }
        /// <summary>
        /// Deletes only the limit row with this Id; an unknown Id deletes nothing.
        /// </summary>
        public static void Delete(string ConnectionString, int Id)
        {
            string SQL = "DELETE FROM CommodityQntLimit WHERE Id = @Id";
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
        /// An Id of zero inserts a new limit and returns the key read back after SubmitChanges. Any
        /// other Id overwrites the AnbarId, commodity and both quantities of that row and returns
        /// the same Id.
        /// </summary>
        public static int Insert(string ConnectionString, CommodityQntLimitBLL Entry)
        {
            if (Entry.Id == 0)
            {
                DefinitionUpdateDBDataContext definitionUpdateDBDataContext = new DefinitionUpdateDBDataContext(ConnectionString);
                definitionUpdateDBDataContext.Connection.ConnectionString = ConnectionString;
                CommodityQntLimit CommodityQntLimitDAl = new CommodityQntLimit
                {
                    AnbarId = Entry.AnbarId,
                    CommodityId = Entry.CommodityId,
                    MinQuantity = Entry.MinQuantity,
                    MaxQuantity = Entry.MaxQuantity
                };
                definitionUpdateDBDataContext.CommodityQntLimits.InsertOnSubmit(CommodityQntLimitDAl);
                definitionUpdateDBDataContext.SubmitChanges();
                return CommodityQntLimitDAl.Id;
            }
            else
            {
                DefinitionUpdateDBDataContext definitionUpdateDBDataContext = new DefinitionUpdateDBDataContext(ConnectionString);
                definitionUpdateDBDataContext.Connection.ConnectionString = ConnectionString;
                // Single throws if no row has this Id, so an update never falls back to an insert.
                CommodityQntLimit CommodityQntLimitDAl = definitionUpdateDBDataContext.CommodityQntLimits.Single(p1 => p1.Id == Entry.Id);
                CommodityQntLimitDAl.Id = Entry.Id;
                CommodityQntLimitDAl.AnbarId = Entry.AnbarId;
                CommodityQntLimitDAl.CommodityId = Entry.CommodityId;
                CommodityQntLimitDAl.MinQuantity = Entry.MinQuantity;
                CommodityQntLimitDAl.MaxQuantity = Entry.MaxQuantity;
                definitionUpdateDBDataContext.SubmitChanges();
                return CommodityQntLimitDAl.Id;
            }
        }
    }
}
