/*
 * Manages rows of the Barcode table, each linked to a commodity through CommodityID. Both GetList
 * overloads send a CommodityID to SP_Barcode, and one of them also sends a Name. They turn the
 * JSON text from the first column of the result into BarcodeBLL objects, and an empty result gives
 * an empty list. Insert adds a row through DefinitionUpdateDBDataContext when ID is 0 and
 * otherwise updates the row with that ID. Delete removes one row by ID, and DeleteAll removes
 * every row of one commodity. Each call opens and closes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using ShopAcc._02Definition.DefinitionDAL;
using Newtonsoft.Json;
namespace ShopAcc._02Definition.DefinitionBLL
{
    /// <summary>
    /// Used both to receive SP_Barcode's JSON and to carry values into Insert, which reads only
    /// Name, CommodityID, SizeID, ColorID and DefaultQnt.
    /// </summary>
    public class BarcodeBLL
    {
        public int ID { get; set; }
        public int CommodityID { get; set; }
        public string Name { get; set; }
        public float DefaultQnt { get; set; }
        public int SizeID { get; set; }
        public int ColorID { get; set; }
        /// <summary>
        /// Commodity, SizeList and ColorList are filled only from JSON members of the same names;
        /// Insert stores the SizeID and ColorID keys instead and never reads these lists.
        /// </summary>
        public List<CommodityBLL> Commodity { get; set; }
        public List<SizeListBLL> SizeList { get; set; }
        public List<ColorListBLL> ColorList { get; set; }

 
        public static List<BarcodeBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<BarcodeBLL> OutPut = new List<BarcodeBLL>();
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            // The connection is closed in finally, so a failed query or a JSON parse error still
            // releases it.
            try
            {
                cn.Open();
                cmd.Connection = cn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_Barcode";
                cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
                cmd.Parameters.AddWithValue("@GetType", 2);
                StringBuilder sb = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                // No rows turns into "[]", which parses to an empty list instead of failing on
                // empty text.
                if (!dr.HasRows)
                {
                    sb.Append("[]");
                }
                else
                {
                    // Row texts are joined end to end, so a JSON array that spans several rows is
                    // parsed as one document.
                    while (dr.Read())
                    {
                        sb.Append(dr.GetValue(0).ToString());
                    }
                }

                OutPut = JsonConvert.DeserializeObject<List<BarcodeBLL>>(sb.ToString());

                return OutPut;
            }
            finally
            {
                if (cn.State != System.Data.ConnectionState.Closed)
                    cn.Close();
            }
        }
        /// <summary>
        /// Here Name comes before CommodityID in the signature. Because their types differ, this
        /// overload cannot be confused with the one that takes only a CommodityID.
        /// </summary>
        public static List<BarcodeBLL> GetList(string ConnectionString, string Name, int CommodityID)
        {
            List<BarcodeBLL> OutPut = new List<BarcodeBLL>();
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                cn.Open();
                cmd.Connection = cn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_Barcode";
                cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
                cmd.Parameters.AddWithValue("@Name", Name);
                cmd.Parameters.AddWithValue("@GetType", 3);
                StringBuilder sb = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    sb.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        sb.Append(dr.GetValue(0).ToString());
                    }
                }

                OutPut = JsonConvert.DeserializeObject<List<BarcodeBLL>>(sb.ToString());

                return OutPut;
            }
            finally
            {
                if (cn.State != System.Data.ConnectionState.Closed)
                    cn.Close();
            }
        }

        
        /// <summary>
        /// پاک کردن بارکد
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="ID"></param>
        public static void Delete(string ConnectionString, int ID)
        {
            // Deletes at most the one row with this ID; the commodity's other barcodes stay, and
            // an ID with no row changes nothing.
            string strCMD = "DELETE FROM Barcode WHERE ID = @ID";
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            cmd.Connection = cn;
            if (cn.State != System.Data.ConnectionState.Open)
                cn.Open();
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = strCMD;
            cmd.Parameters.AddWithValue("@ID", ID);
            cmd.ExecuteNonQuery();
            if (cn.State != System.Data.ConnectionState.Closed)
                cn.Close();
        }
        /// <summary>
        /// پاک کردن همه بارکدهای کالا
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="CommodityID"></param>
        public static void DeleteAll(string ConnectionString, int CommodityID)
        {
            // Removes every barcode of the given commodity in one statement; a commodity with none
            // affects zero rows and raises no error.
            string strCMD = "DELETE FROM Barcode WHERE CommodityID = @CommodityID";
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            cmd.Connection = cn;
            if (cn.State != System.Data.ConnectionState.Open)
                cn.Open();
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = strCMD;
            cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
            cmd.ExecuteNonQuery();
            if (cn.State != System.Data.ConnectionState.Closed)
                cn.Close();
        }
        /// <summary>
        /// در صورتی که شناسه صفر باشد یک رکورد جدید ایجاد می کند و در غیر این صورت رکورد موجود را ویرایش می کند
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="Entry"></param>
        /// <returns></returns>
        public static long Insert(string ConnectionString, BarcodeBLL Entry)
        {
            // ID 0 creates a row and returns its new key. Any other ID must match exactly one
            // existing row, or Single throws before anything is saved.
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext dbdatacontext = new DefinitionUpdateDBDataContext(ConnectionString);
                dbdatacontext.Connection.ConnectionString = ConnectionString;
                // Only the five data fields are set; ID is left for the submit to fill in, and the
                // value read back afterwards is returned as a long.
                ShopAcc._02Definition.DefinitionDAL.Barcode NewEntry = new ShopAcc._02Definition.DefinitionDAL.Barcode()
                {
                    Name = Entry.Name,
                    CommodityID = Entry.CommodityID,
                    SizeID = Entry.SizeID,
                    ColorID = Entry.ColorID,
                    DefaultQnt = Entry.DefaultQnt

                };
                dbdatacontext.Barcodes.InsertOnSubmit(NewEntry);
                dbdatacontext.SubmitChanges();
                return NewEntry.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext dbdatacontext = new DefinitionUpdateDBDataContext(ConnectionString);
                dbdatacontext.Connection.ConnectionString = ConnectionString;
                // Single throws when the ID matches no row or several, so an update of a barcode
                // that is gone fails here.
                ShopAcc._02Definition.DefinitionDAL.Barcode x = dbdatacontext.Barcodes.Single(p1 => p1.ID == Entry.ID);
                x.ID = Entry.ID;
                x.CommodityID = Entry.CommodityID;
                x.Name = Entry.Name;
                x.SizeID = Entry.SizeID;
                x.ColorID = Entry.ColorID;
                x.DefaultQnt = Entry.DefaultQnt;
                // One SubmitChanges sends the tracked row's changed columns, and the unchanged ID
                // is returned.
                dbdatacontext.SubmitChanges();
                return x.ID;
            }
        }
    }

}
