/*
 * Stores opening stock quantities per commodity, broken down by size and color, with a SalMali
 * text on each row. GetList calls SP_FirstMojudi in mode 2 for one commodity and deserializes the
 * JSON text it returns. Delete removes one row by ID, and DeleteAll removes every row of one
 * commodity. Insert adds a row when ID is 0 and otherwise rewrites every field of the row with
 * that ID.
 */
using Newtonsoft.Json;
using ShopAcc._02Definition.DefinitionDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ShopAcc._02Definition.DefinitionBLL
{
    /// <summary>
    /// One stock row holding commodity, size, color and quantity; the same class is the JSON target
    /// of GetList and the input of Insert.
    /// </summary>
    public class FirstMojudiBLL
    {

        #region Constructors

        #endregion

        #region Properties

        public int ID { get; set; }
        public int CommodityID { get; set; }
        public int SizeID { get; set; }
        public int ColorID { get; set; }
        /// <summary>
        /// A float, so fractional quantities are allowed but carry single-precision rounding; for
        /// example, 0.1 is not held exactly.
        /// </summary>
        public float Quantity { get; set; }
        public string SalMali { get; set; }

        #endregion

        #region Navigation Property
        /// <summary>
        /// These lists are filled only from JSON keys the procedure returns, and Insert does not
        /// read them.
        /// </summary>
        public List<CommodityBLL> Commodity { get; set; }
        public List<SizeListBLL> SizeList { get; set; }
        public List<ColorListBLL> ColorList { get; set; }
        #endregion

        #region Mapping

        #endregion

        #region Methods

        public static List<FirstMojudiBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<FirstMojudiBLL> List = new List<FirstMojudiBLL>();
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand MyCommand = new SqlCommand();
            try
            {
                MyConnection.Open();
                MyCommand.Connection = MyConnection;
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandText = "SP_FirstMojudi";
                MyCommand.Parameters.AddWithValue("@CommodityID", CommodityID);
                MyCommand.Parameters.AddWithValue("@GetType", 2);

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
                        // The first column of each row is appended in order, so JSON split across
                        // rows is parsed as one array.
                        stb.Append(Rs.GetValue(0).ToString());
                    }
                }
                List = JsonConvert.DeserializeObject<List<FirstMojudiBLL>>(stb.ToString());
                return List;
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed) MyConnection.Close();
            }
        }

        /// <summary>
        /// Deletes a single row by ID; an unknown ID removes nothing.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string sqlCommamd = "DELETE FROM FirstMojudi WHERE ID = @ID";
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Connection = MyConnection;
            if (MyConnection.State != System.Data.ConnectionState.Open)
                MyConnection.Open();
            MyCommand.CommandType = System.Data.CommandType.Text;
            MyCommand.CommandText = sqlCommamd;
            MyCommand.Parameters.AddWithValue("@ID", ID);
            MyCommand.ExecuteNonQuery();
            if (MyConnection.State != ConnectionState.Closed) MyConnection.Close();
        }
        /// <summary>
        /// Deletes all size and color rows of the commodity in one statement, however many there
        /// are.
        /// </summary>
        public static void DeleteAll(string ConnectionString, int CommodityID)
        {
            string sqlCommamd = "DELETE FROM FirstMojudi WHERE CommodityID = @CommodityID";
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand MyCommand = new SqlCommand();
            MyCommand.Connection = MyConnection;
            if (MyConnection.State != System.Data.ConnectionState.Open)
                MyConnection.Open();
            MyCommand.CommandType = System.Data.CommandType.Text;
            MyCommand.CommandText = sqlCommamd;
            MyCommand.Parameters.AddWithValue("@CommodityID", CommodityID);
            MyCommand.ExecuteNonQuery();
            if (MyConnection.State != ConnectionState.Closed) MyConnection.Close();
        }
        /// <summary>
        /// The return type is long while ID is an int, so the value is widened on return. New rows
        /// return the ID read after SubmitChanges, and updates return Entry.ID.
        /// </summary>
        public static long Insert(string ConnectionString, FirstMojudiBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext dB = new DefinitionUpdateDBDataContext(ConnectionString);
                dB.Connection.ConnectionString = ConnectionString;
                // CommodityID, ColorID, SizeID, Quantity and SalMali are copied as given, with no
                // range or existence checks in this method.
                DefinitionDAL.FirstMojudi NewEntry = new DefinitionDAL.FirstMojudi()
                {
                    CommodityID = Entry.CommodityID,
                    ColorID = Entry.ColorID,
                    SizeID = Entry.SizeID,
                    Quantity = Entry.Quantity,
                    SalMali = Entry.SalMali,

                };
                dB.FirstMojudis.InsertOnSubmit(NewEntry);
                dB.SubmitChanges();
                return NewEntry.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext dB = new DefinitionUpdateDBDataContext(ConnectionString);
                dB.Connection.ConnectionString = ConnectionString;
                // Single throws if no row has Entry.ID, so an update never turns into an insert.
                DefinitionDAL.FirstMojudi Entery = dB.FirstMojudis.Single(p1 => p1.ID == Entry.ID);
                Entery.ID = Entry.ID;
                Entery.CommodityID = Entry.CommodityID;
                Entery.ColorID = Entry.ColorID;
                Entery.SizeID = Entry.SizeID;
                Entery.Quantity = Entry.Quantity;
                Entery.SalMali = Entry.SalMali;

                dB.SubmitChanges();
                return Entery.ID;
            }
        }

        #endregion
    }
}
