/*
 * Stores image records for commodities: a number, a path, a quality value and a name. GetList
 * reads one commodity's images from the JSON that SP_CommodityImage returns. Delete removes every
 * image record of a commodity. Insert adds one record through the LINQ to SQL DBDataContext. There
 * is no update path here, so each Insert call creates a new row. Every call builds its own
 * connection or context from the connection string passed in.
 */
using GalvaTor.DB;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GalvaTor.Models
{
    public class CommodityImageBLL
    {
        private int _ID;
        public int ID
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


        private int _ImageNo;
        public int ImageNo
        {
            get { return _ImageNo; }
            set { _ImageNo = value; }
        }

        private string _ImagePath;
        public string ImagePath
        {
            get { return _ImagePath; }
            set { _ImagePath = value; }
        }

        private int _ImageQuality;
        public int ImageQuality
        {
            get { return _ImageQuality; }
            set { _ImageQuality = value; }
        }

        private string _ImageName;
        public string ImageName
        {
            get { return _ImageName; }
            set { _ImageName = value; }
        }

        public static List<CommodityImageBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<CommodityImageBLL> CommodityImageList = new List<CommodityImageBLL>();
            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand();
            try
            {
                SqlCon.Open();
                SqlCom.Connection = SqlCon;
                SqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                SqlCom.CommandText = "SP_CommodityImage";
                SqlCom.Parameters.AddWithValue("@CommodityID", CommodityID);
                SqlCom.Parameters.AddWithValue("@GetType", 2);
                StringBuilder jsonData = new StringBuilder();
                System.Data.SqlClient.SqlDataReader Dr = SqlCom.ExecuteReader();
                // No rows means the text becomes "[]", and an empty list is returned instead of a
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
                CommodityImageList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CommodityImageBLL>>(jsonData.ToString());

                return CommodityImageList;
            }
            finally
            {
                // This closes the connection opened at the top of the try on success and also when
                // the call or the parse throws.
                if (SqlCon.State != System.Data.ConnectionState.Closed) { SqlCon.Close(); }
            }

        }
        /// <summary>
        /// Removes all image records of the commodity in one statement. Only the rows are deleted;
        /// this method does nothing with the ImagePath values they held.
        /// </summary>
        public static void Delete(string ConnectionString, int CommodityID)
        {
            string Query = "DELETE FROM CommodityImage WHERE CommodityID = @CommodityID";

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
        /// Always inserts, whatever Entry.ID holds, because the ID is never copied. Calling it
        /// twice with the same entry makes two rows. It returns the new row's ID as read after
        /// SubmitChanges.
        /// </summary>
        public static long Insert(string ConnectionString, CommodityImageBLL Entry)
        {
            DB.DBDataContext Db = new DB.DBDataContext();
            Db.Connection.ConnectionString = ConnectionString;

            DB.CommodityImage DBEntry = new DB.CommodityImage();
            DBEntry.CommodityID = Entry.CommodityID;
            // ImageNo is stored exactly as given. Nothing in this method checks it against the
            // other images of the same commodity.
            DBEntry.ImageNo = Entry.ImageNo;
            DBEntry.ImagePath = Entry.ImagePath;
            DBEntry.ImageQuality = Entry.ImageQuality;
            DBEntry.ImageName = Entry.ImageName;
            Db.CommodityImages.InsertOnSubmit(DBEntry);
            Db.SubmitChanges();


            return DBEntry.ID;
        }
    }
}
