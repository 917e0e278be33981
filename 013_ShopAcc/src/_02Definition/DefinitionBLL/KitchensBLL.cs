/*
 * Keeps kitchens, each with a name and a printer name, and offers only listing and saving. GetList
 * reads the JSON text that SP_Kitchens returns in mode 1, joining the first column of every row
 * and falling back to "[]" when there are none. Insert creates a kitchen when ID is 0 and
 * otherwise updates the Name and PrinterName of the kitchen with that ID, returning the ID in both
 * cases.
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
    /// Used as the JSON target of GetList and as the input of Insert.
    /// </summary>
    public class KitchensBLL
    {
        #region Constructors

        #endregion

        #region Properties
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Stored and returned as plain text; nothing here checks that such a printer exists.
        /// </summary>
        public string PrinterName { get; set; }
        #endregion

        #region Navigation Property

        #endregion

        #region Mapping

        #endregion

        #region Methods
        public static List<KitchensBLL> GetList(string ConnectionString)
        {
            List<KitchensBLL> List = new List<KitchensBLL>();
            SqlConnection MyConnection = new SqlConnection(ConnectionString);
            SqlCommand MyCommand = new SqlCommand();
            try
            {
                MyConnection.Open();
                MyCommand.Connection = MyConnection;
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandText = "SP_Kitchens";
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
                        stb.Append(Rs.GetValue(0).ToString());
                    }
                }
                // Newtonsoft maps the JSON keys onto ID, Name and PrinterName, and ignores keys
                // that have no matching property.
                List = JsonConvert.DeserializeObject<List<KitchensBLL>>(stb.ToString());
                return List;
            }
            finally
            {
                if (MyConnection.State != ConnectionState.Closed) MyConnection.Close();
            }
        }

        public static int Insert(string ConnectionString, KitchensBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext dB = new DefinitionUpdateDBDataContext(ConnectionString);
                dB.Connection.ConnectionString = ConnectionString;
                DefinitionDAL.Kitchen NewEntry = new DefinitionDAL.Kitchen()
                {
                    Name = Entry.Name,
                    PrinterName=Entry.PrinterName
                };
                dB.Kitchens.InsertOnSubmit(NewEntry);
                dB.SubmitChanges();
                // The ID is read back after SubmitChanges, and the caller receives that value for
                // the new kitchen.
                return NewEntry.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext dB = new DefinitionUpdateDBDataContext(ConnectionString);
                dB.Connection.ConnectionString = ConnectionString;
                // Single throws when no kitchen has Entry.ID, before any field is changed.
                DefinitionDAL.Kitchen Entery = dB.Kitchens.Single(p1 => p1.ID == Entry.ID);
                Entery.ID = Entry.ID;
                Entery.Name = Entry.Name;
                Entery.PrinterName = Entry.PrinterName;
                dB.SubmitChanges();
                return Entery.ID;
            }
        }
        #endregion

    }
}
