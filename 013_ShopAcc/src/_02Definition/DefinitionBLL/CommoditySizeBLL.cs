/*
 * Reads, writes and removes the links between a commodity and its sizes in the CommoditySize
 * table. GetList asks SP_CommoditySize for one commodity's rows as JSON text and parses them into
 * objects. Delete clears every size link of a commodity with plain SQL. Insert adds a new link or
 * rewrites an existing one through the LINQ to SQL context, and an ID of zero marks an entry that
 * has not been saved yet.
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
    public class CommoditySizeBLL
    {
        //Id
        public long ID { set; get; }
        // تعربف محصول
        public int CommodityID { set; get; }
        // تعريف سایز
        public int SizeID { set; get; }
        /// <summary>
        /// SizeList is filled only when the JSON returned to GetList carries a matching array;
        /// Insert neither reads nor writes it.
        /// </summary>
        public List<SizeListBLL> SizeList { set; get; }
        /// <summary>
        /// Returns every size row of the given commodity; with no rows the result is an empty list,
        /// not null.
        /// </summary>
        public static List<CommoditySizeBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<CommoditySizeBLL> Entries = new List<CommoditySizeBLL>();
            SqlConnection SqlConnectionDB = new SqlConnection(ConnectionString);
            SqlCommand SqlCommandDB = new SqlCommand();
            try
            {
                SqlConnectionDB.Open();
                SqlCommandDB.Connection = SqlConnectionDB;
                SqlCommandDB.CommandType = System.Data.CommandType.StoredProcedure;

                SqlCommandDB.CommandText = "SP_CommoditySize";
                SqlCommandDB.Parameters.AddWithValue("@CommodityID", CommodityID);
                SqlCommandDB.Parameters.AddWithValue("@GetType", 3);// 1=Select with order(displaysort),2=Select,3=From view
                StringBuilder stringBuilder = new StringBuilder();
                SqlDataReader Reader = SqlCommandDB.ExecuteReader();
                if (!Reader.HasRows)
                {
                    // No rows means no sizes, and "[]" makes the parse below yield an empty list.
                    stringBuilder.Append("[]");
                }
                else
                {
                    // The first column of every row is appended in order, so JSON text returned
                    // across several rows is joined into one string before parsing.
                    while (Reader.Read())
                    {
                        stringBuilder.Append(Reader.GetValue(0).ToString());
                    }
                }
                // JSON property names are matched to these properties ignoring case, and fields
                // with no matching property are dropped.
                Entries = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommoditySizeBLL>>(stringBuilder.ToString());
                return Entries;
            }
            finally
            {
                if (SqlConnectionDB.State != ConnectionState.Closed) SqlConnectionDB.Close();
            }
        }
        /// <summary>
        /// Removes all size rows of the commodity, not one link; a commodity with no sizes deletes
        /// nothing.
        /// </summary>
        public static void Delete(string ConnectionString, int CommodityID)
        {
            string SQL = "DELETE FROM CommoditySize WHERE CommodityID = @CommodityID";
            SqlConnection SqlConnectionDB = new SqlConnection(ConnectionString);
            SqlCommand SqlCommandDB = new SqlCommand();
            SqlCommandDB.Connection = SqlConnectionDB;
            if (SqlConnectionDB.State != ConnectionState.Open) SqlConnectionDB.Open();
            SqlCommandDB.CommandType = System.Data.CommandType.Text;
            SqlCommandDB.CommandText = SQL;
            SqlCommandDB.Parameters.AddWithValue("@CommodityID", CommodityID);
            SqlCommandDB.ExecuteNonQuery();
            if (SqlConnectionDB.State != ConnectionState.Closed) SqlConnectionDB.Close();
        }
        /// <summary>
        /// An ID of zero inserts a new row and returns the key read back after SubmitChanges. Any
        /// other ID updates that row's commodity and size and returns the same ID.
        /// </summary>
        public static long Insert(string ConnectionString, CommoditySizeBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext definitionUpdateDBDataContext = new DefinitionUpdateDBDataContext(ConnectionString);
                definitionUpdateDBDataContext.Connection.ConnectionString = ConnectionString;
                CommoditySize CommoditySizeDAl = new CommoditySize
                {
                    CommodityID = Entry.CommodityID,
                    SizeID = Entry.SizeID,
                };
                definitionUpdateDBDataContext.CommoditySizes.InsertOnSubmit(CommoditySizeDAl);
                definitionUpdateDBDataContext.SubmitChanges();
                return CommoditySizeDAl.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext definitionUpdateDBDataContext = new DefinitionUpdateDBDataContext(ConnectionString);
                definitionUpdateDBDataContext.Connection.ConnectionString = ConnectionString;
                // Single throws if no row has this ID, so saving an entry whose row is gone fails
                // rather than inserting it again.
                CommoditySize CommoditySizeDAl = definitionUpdateDBDataContext.CommoditySizes.Single(p1 => p1.ID == Entry.ID);
                CommoditySizeDAl.ID = Entry.ID;
                CommoditySizeDAl.CommodityID = Entry.CommodityID;
                CommoditySizeDAl.SizeID = Entry.SizeID;
                definitionUpdateDBDataContext.SubmitChanges();
                return CommoditySizeDAl.ID;
            }


        }
    }
}
