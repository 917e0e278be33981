/*
 * Lists, deletes and saves commodity units, each of which is just an ID and a Name. GetList reads
 * JSON text from SP_CommodityUnit, joining the first column of each row before deserializing, and
 * returns an empty list when there are no rows. Insert adds a new unit when ID is 0 and otherwise
 * overwrites the Name of the existing unit with that ID. Both paths return the unit's ID.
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
    public class CommodityUnitBLL
    {
        #region Constructors

        #endregion

        #region Properties

        /// <summary>
        /// Static, so one value is shared by every instance and is not part of any unit's data.
        /// </summary>
        public static int FormsId = 6;
        public int ID { get; set; }
        public string Name { get; set; }


        #endregion

        #region Navigation Property

        #endregion

        #region Mapping

        #endregion

        #region Methods
        public static List<CommodityUnitBLL> GetList(string ConnectionString)
        {
            List<CommodityUnitBLL> List = new List<CommodityUnitBLL>();
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand MyCommand = new SqlCommand();
            try
            {
                MyConnection.Open();
                MyCommand.Connection = MyConnection;
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandText = "SP_CommodityUnit";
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
                        // The first column of each row is appended in order, so JSON spread over
                        // several rows is parsed as one array.
                        stb.Append(Rs.GetValue(0).ToString());
                    }
                }
                List = JsonConvert.DeserializeObject<List<CommodityUnitBLL>>(stb.ToString());
                return List;
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed) MyConnection.Close();
            }
        }
        /// <summary>
        /// Removes one unit by ID; nothing is removed for an unknown ID.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string sqlCommamd = "DELETE FROM CommodityUnit WHERE ID = @ID";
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
        /// An ID of 0 means a new unit, and the returned value is the ID read back after
        /// SubmitChanges. For any other ID the stored Name is replaced and Entry.ID is returned.
        /// </summary>
        public static int Insert(string ConnectionString, CommodityUnitBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext dB = new DefinitionUpdateDBDataContext(ConnectionString);
                dB.Connection.ConnectionString = ConnectionString;
                DefinitionDAL.CommodityUnit NewEntry = new DefinitionDAL.CommodityUnit()
                {
                    Name = Entry.Name
                };
                dB.CommodityUnits.InsertOnSubmit(NewEntry);
                dB.SubmitChanges();
                return NewEntry.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext dB = new DefinitionUpdateDBDataContext(ConnectionString);
                dB.Connection.ConnectionString = ConnectionString;
                // Single throws when no unit has Entry.ID, so nothing is written for a missing
                // row.
                DefinitionDAL.CommodityUnit Entery = dB.CommodityUnits.Single(p1 => p1.ID == Entry.ID);
                Entery.ID = Entry.ID;
                Entery.Name = Entry.Name;
                dB.SubmitChanges();
                return Entery.ID;
            }
        }


        #endregion

    }
}
