/*
 * Stores and loads the image records of a commodity: a number, path, quality and name for each
 * image. GetList calls SP_CommodityImage for one commodity and parses the JSON text it returns.
 * Delete removes all image rows of that commodity. Insert adds a row through the LINQ to SQL
 * context and has no update branch, so an entry with a nonzero ID is still written as a new row.
 */
using ShopAcc._02Definition.DefinitionDAL;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace ShopAcc._02Definition.DefinitionBLL
{
    public class CommodityImageBLL
    {
        //Id
        public int ID { set; get; }
        // تعربف محصول
        public int CommodityID { set; get; }
        // شماره تصویر
        public int ImageNo { set; get; }
        // مسیر تصویر
        public string ImagePath { set; get; }
        // کیفیت تصویر
        public int ImageQuality { set; get; }
        // نام تصویر
        public string ImageName { set; get; }
        //عکس
        public Image image { set; get; }
        /// <summary>
        /// Returns the image rows of the given commodity, or an empty list when there are none. It
        /// passes GetType 2, whereas the color, location, limit and size lists in this folder pass
        /// 3.
        /// </summary>
        public static List<CommodityImageBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<CommodityImageBLL> Entries = new List<CommodityImageBLL>();
            SqlConnection SqlConnectionDB = new SqlConnection(ConnectionString);
            SqlCommand SqlCommandDB = new SqlCommand();
            try
            {
                SqlConnectionDB.Open();
                SqlCommandDB.Connection = SqlConnectionDB;
                SqlCommandDB.CommandType = System.Data.CommandType.StoredProcedure;

                SqlCommandDB.CommandText = "SP_CommodityImage";
                SqlCommandDB.Parameters.AddWithValue("@CommodityID", CommodityID);
                SqlCommandDB.Parameters.AddWithValue("@GetType", 2);// 1=Select with order(displaysort),2=Select,3=From view
                StringBuilder stringBuilder = new StringBuilder();
                SqlDataReader Reader = SqlCommandDB.ExecuteReader();
                if (!Reader.HasRows)
                {
                    stringBuilder.Append("[]");
                }
                else
                {
                    // The first column of each row is appended in order, so JSON text split across
                    // rows is joined before it is parsed.
                    while (Reader.Read())
                    {
                        stringBuilder.Append(Reader.GetValue(0).ToString());
                    }
                }
                // JSON fields are matched to the properties above by name, ignoring case; the
                // image property is only set if the returned text happens to carry a matching
                // field.
                Entries = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommodityImageBLL>>(stringBuilder.ToString());
                return Entries;
            }
            finally
            {
                if (SqlConnectionDB.State != ConnectionState.Closed) SqlConnectionDB.Close();
            }
        }
        /// <summary>
        /// Removes every image row of the commodity at once; only table rows are deleted, and
        /// nothing at the paths stored in ImagePath is touched here.
        /// </summary>
        public static void Delete(string ConnectionString, int CommodityID)
        {
            string SQL = "DELETE FROM CommodityImage WHERE CommodityID = @CommodityID";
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
        /// Always inserts, whatever Entry.ID holds, and returns the new key read back after
        /// SubmitChanges. Only the number, path, quality and name are written; the in-memory image
        /// property is not stored.
        /// </summary>
        public static long Insert(string ConnectionString, CommodityImageBLL Entry)
        {

            DefinitionUpdateDBDataContext definitionUpdateDBDataContext = new DefinitionUpdateDBDataContext(ConnectionString);
            definitionUpdateDBDataContext.Connection.ConnectionString = ConnectionString;
            CommodityImage CommodityImageDAl = new CommodityImage
            {
                CommodityID = Entry.CommodityID,
                ImageNo = Entry.ImageNo,
                ImagePath = Entry.ImagePath,
                ImageQuality = Entry.ImageQuality,
                ImageName = Entry.ImageName
            };
            definitionUpdateDBDataContext.CommodityImages.InsertOnSubmit(CommodityImageDAl);
            definitionUpdateDBDataContext.SubmitChanges();
            return CommodityImageDAl.ID;
        }

    }
}
