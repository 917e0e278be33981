/*
 * Reads, writes and removes the links between a commodity and its colors in the CommodityColor
 * table. GetList asks the SP_CommodityColor stored procedure for one commodity's rows as JSON text
 * and turns that text into objects. Delete clears every color link of a commodity with plain SQL.
 * Insert either adds a new link or rewrites an existing one through the
 * DefinitionUpdateDBDataContext LINQ to SQL context, and an ID of zero marks an entry that has not
 * been saved yet.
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
    public class CommodityColorBLL
    {
        //Id
        public long ID { set; get; }
        // تعربف محصول
        public int CommodityID { set; get; }
        // تعريف رنگ
        public int ColorID { set; get; }
        /// <summary>
        /// ColorList is filled only when the JSON returned to GetList carries a matching array;
        /// Insert neither reads nor writes it.
        /// </summary>
        public List<ColorListBLL> ColorList { set; get; }
        /// <summary>
        /// Returns every color row of the given commodity; when the procedure returns no rows, the
        /// result is an empty list rather than null.
        /// </summary>
        public static List<CommodityColorBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<CommodityColorBLL> Entries = new List<CommodityColorBLL>();
            SqlConnection SqlConnectionDB = new SqlConnection(ConnectionString);
            SqlCommand SqlCommandDB = new SqlCommand();
            try
            {
                SqlConnectionDB.Open();
                SqlCommandDB.Connection = SqlConnectionDB;
                SqlCommandDB.CommandType = System.Data.CommandType.StoredProcedure;

                SqlCommandDB.CommandText = "SP_CommodityColor";
                SqlCommandDB.Parameters.AddWithValue("@CommodityID", CommodityID);
                SqlCommandDB.Parameters.AddWithValue("@GetType", 3);// 1=Select with order(displaysort),2=Select,3=From view
                StringBuilder stringBuilder = new StringBuilder();
                SqlDataReader Reader = SqlCommandDB.ExecuteReader();
                if (!Reader.HasRows)
                {
                    // No rows means no colors, and "[]" makes the parse below produce an empty
                    // list.
                    stringBuilder.Append("[]");
                }
                else
                {
                    // The first column of every row is appended in order, so JSON text that comes
                    // back split across several rows is joined into one string before it is
                    // parsed.
                    while (Reader.Read())
                    {
                        stringBuilder.Append(Reader.GetValue(0).ToString());
                    }
                }
                // Newtonsoft matches JSON property names to these properties without regard to
                // case, and JSON fields with no matching property are dropped.
                Entries = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommodityColorBLL>>(stringBuilder.ToString());
                return Entries;
            }
            finally
            {
                if (SqlConnectionDB.State != ConnectionState.Closed) SqlConnectionDB.Close();
            }
        }
        /// <summary>
        /// Removes every color row of the commodity at once, not a single link; a commodity with no
        /// colors simply deletes nothing.
        /// </summary>
        public static void Delete(string ConnectionString, int CommodityID)
        {
            string SQL = "DELETE FROM CommodityColor WHERE CommodityID = @CommodityID";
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
        /// An ID of zero inserts a new row and returns the key read back from the entity after
        /// SubmitChanges. Any other ID updates that row's commodity and color and returns the same
        /// ID.
        /// </summary>
        public static long Insert(string ConnectionString, CommodityColorBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext definitionUpdateDBDataContext = new DefinitionUpdateDBDataContext(ConnectionString);
                definitionUpdateDBDataContext.Connection.ConnectionString = ConnectionString;
                CommodityColor CommodityColorDAl = new CommodityColor
                {
                    CommodityID = Entry.CommodityID,
                    ColorID = Entry.ColorID,
                };
                definitionUpdateDBDataContext.CommodityColors.InsertOnSubmit(CommodityColorDAl);
                definitionUpdateDBDataContext.SubmitChanges();
                return CommodityColorDAl.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext definitionUpdateDBDataContext = new DefinitionUpdateDBDataContext(ConnectionString);
                definitionUpdateDBDataContext.Connection.ConnectionString = ConnectionString;
                // Single throws if no row has this ID, so saving an entry whose row no longer
                // exists fails instead of inserting a new one.
                CommodityColor CommodityColorDAl = definitionUpdateDBDataContext.CommodityColors.Single(p1 => p1.ID == Entry.ID);
                CommodityColorDAl.ID = Entry.ID;
                CommodityColorDAl.CommodityID = Entry.CommodityID;
                CommodityColorDAl.ColorID = Entry.ColorID;
                definitionUpdateDBDataContext.SubmitChanges();
                return CommodityColorDAl.ID;
            }


        }
    }
}
