/*
 * Reads, deletes and bulk-inserts commodity price rows. GetList calls a stored procedure that
 * returns JSON text. It joins the first column of every returned row and deserializes the whole
 * string into ComPriceBLL objects, so the property names must match the JSON keys. The two Delete
 * overloads each open their own connection and run a parameterized DELETE statement: one matches
 * by document reference, the other by commodity and document type. InsertList copies each object
 * into a DAL ComPrice entity and writes the whole batch with a single SubmitChanges.
 */
using Newtonsoft.Json;
using ShopAcc._02Definition.DefinitionDAL;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ShopAcc._02Definition.DefinitionBLL
{
    /// <summary>
    /// Plain data holder with no behavior of its own, used both as the deserialization target of
    /// GetList and as the input of InsertList.
    /// </summary>
    public class ComPriceBLL
    {

        #region Constructors

        #endregion

        #region Properties

        /// <summary>
        /// InsertList does not copy ID, so new rows get their key from the insert, not from this
        /// value.
        /// </summary>
        public long ID { get; set; }
        public int DocTypeID { get; set; }
        public int CommodityID { get; set; }
        public string DocTypeName { get; set; }
        public int PType { get; set; }
        /// <summary>
        /// Kept as text and passed unchanged to the entity by InsertList; no date parsing happens
        /// here.
        /// </summary>
        public string ChangeDate { get; set; }

        public decimal Price { get; set; }
        
        public int SizeID { get; set; }
        public int ColorID { get; set; }
        public long DocRefrenceID { get; set; }
        #endregion

        #region Navigation Property

        #endregion

        #region Mapping

        #endregion

        #region Methods

        /// <summary>
        /// Returns the price rows for CommodityID. When the procedure returns no rows, "[]" is
        /// parsed instead, so the result is an empty list, not null.
        /// </summary>
        public static List<ComPriceBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<ComPriceBLL> List = new List<ComPriceBLL>();
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand MyCommand = new SqlCommand();
            try
            {
                MyConnection.Open();
                MyCommand.Connection = MyConnection;
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandText = "SP_ComPrice";
                MyCommand.Parameters.AddWithValue("@CommodityID", CommodityID);
                // @GetType selects the procedure's query mode, and this method always sends 1.
                MyCommand.Parameters.AddWithValue("@GetType", 1);

                StringBuilder stb = new StringBuilder();
                SqlDataReader Rs = MyCommand.ExecuteReader();
                if (!Rs.HasRows)
                {
                    stb.Append("[]");
                }
                else
                {
                    while (Rs.Read())
                    {
                        // Rows are appended in reading order into one string, so JSON delivered in
                        // several pieces is rebuilt before parsing; a single row on its own may
                        // not be valid JSON.
                        stb.Append(Rs.GetValue(0).ToString());
                    }
                }
                List = JsonConvert.DeserializeObject<List<ComPriceBLL>>(stb.ToString());
                return List;
            }
            finally
            {
                // Because the close is in finally, it also runs when ExecuteReader or
                // deserialization throws, and the connection is not left open.
                if (MyConnection.State != ConnectionState.Closed) MyConnection.Close();
            }
        }
        /// <summary>
        /// Removes every price row that shares this DocRefrenceID; zero matches is not an error.
        /// </summary>
        public static void Delete(string ConnectionString, long DocRefrenceID)
        {
            string sqlCommamd = "DELETE FROM ComPrice WHERE DocRefrenceID = @DocRefrenceID";
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Connection = MyConnection;
            if (MyConnection.State != System.Data.ConnectionState.Open)
                MyConnection.Open();
            MyCommand.CommandType = System.Data.CommandType.Text;
            MyCommand.CommandText = sqlCommamd;
            MyCommand.Parameters.AddWithValue("@DocRefrenceID", DocRefrenceID);
            MyCommand.ExecuteNonQuery();
            if (MyConnection.State != ConnectionState.Closed) MyConnection.Close();
        }
        /// <summary>
        /// Removes only the rows that match both CommodityID and DocTypeID; rows of the same
        /// commodity under other document types stay.
        /// </summary>
        public static void Delete(string ConnectionString, int CommodityID, int DocTypeID)
        {
            string sqlCommamd = "DELETE FROM ComPrice WHERE CommodityID = @CommodityID AND DocTypeID = @DocTypeID";
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Connection = MyConnection;
            if (MyConnection.State != System.Data.ConnectionState.Open)
                MyConnection.Open();
            MyCommand.CommandType = System.Data.CommandType.Text;
            MyCommand.CommandText = sqlCommamd;
            MyCommand.Parameters.AddWithValue("@CommodityID", CommodityID);
            MyCommand.Parameters.AddWithValue("@DocTypeID", DocTypeID);
            MyCommand.ExecuteNonQuery();
            if (MyConnection.State != ConnectionState.Closed) MyConnection.Close();
        }

        /// <summary>
        /// A null list does nothing, and an empty list submits no rows.
        /// </summary>
        public static void InsertList(string ConnectionString, List<ComPriceBLL> EntryList)
        {
            if (EntryList != null)
            {
                DefinitionUpdateDBDataContext dB = new DefinitionUpdateDBDataContext(ConnectionString);
                dB.Connection.ConnectionString = ConnectionString;
                List<DefinitionDAL.ComPrice> EntityList = new List<DefinitionDAL.ComPrice>();
                foreach (var item in EntryList)
                {
                    DefinitionDAL.ComPrice NewEntry = new DefinitionDAL.ComPrice()
                    {
                        DocTypeID = item.DocTypeID,
                        CommodityID = item.CommodityID,
                        DocTypeName = item.DocTypeName,
                        PType = item.PType,
                        ChangeDate = item.ChangeDate,
                        Price = item.Price,
                        SizeID = item.SizeID,
                        ColorID = item.ColorID,
                        DocRefrenceID = item.DocRefrenceID,

                    };
                    EntityList.Add(NewEntry);
                }

                // All entities are queued first and then written by one SubmitChanges, so the
                // batch goes to the database in a single call.
                dB.ComPrices.InsertAllOnSubmit(EntityList);
                dB.SubmitChanges();
            }
            else
            {
            }
        }
        #endregion
    }
}
