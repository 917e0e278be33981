/*
 * Lists, saves and deletes colors in the ColorList table. One GetList runs SP_ColorList with only
 * @GetType 1, and the other runs SP_CommodityColor with a CommodityID and @GetType 4. Both join
 * the first-column text of the rows and parse it as JSON into ColorListBLL, so both procedures
 * must return ID and Name members. Insert adds or updates a row through
 * DefinitionUpdateDBDataContext depending on whether ID is 0, and Delete removes one row by ID.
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
    /// Holds only ID and Name. Under Newtonsoft's default settings, JSON members with other names
    /// are skipped, so either procedure may return extra fields without breaking the parse.
    /// </summary>
    public class ColorListBLL
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public static List<ColorListBLL> GetList(string ConnectionString)
        {
            List<ColorListBLL> OutPut = new List<ColorListBLL>();
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                cn.Open();
                cmd.Connection = cn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_ColorList";
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder sb = new StringBuilder();
                SqlDataReader dr = cmd.ExecuteReader();
                // An empty result becomes "[]" and parses to an empty list.
                if (!dr.HasRows)
                {
                    sb.Append("[]");
                }
                else
                {
                    // Rows are joined with no separator, so together they must form one JSON text;
                    // a long array split across rows is rejoined before parsing.
                    while (dr.Read())
                    {
                        sb.Append(dr.GetValue(0).ToString());
                    }
                }

                OutPut = JsonConvert.DeserializeObject<List<ColorListBLL>>(sb.ToString());

                return OutPut;
            }
            finally
            {
                if (cn.State != System.Data.ConnectionState.Closed)
                    cn.Close();
            }
        }
        /// <summary>
        /// Reads from a different procedure than the one-argument overload yet maps into the same
        /// type; a commodity with no matching rows yields an empty list.
        /// </summary>
        public static List<ColorListBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<ColorListBLL> OutPut = new List<ColorListBLL>();
            SqlConnection cn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();

            try
            {
                cn.Open();
                cmd.Connection = cn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "SP_CommodityColor";
                cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
                cmd.Parameters.AddWithValue("@GetType", 4);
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

                OutPut = JsonConvert.DeserializeObject<List<ColorListBLL>>(sb.ToString());

                return OutPut;
            }
            finally
            {
                if (cn.State != System.Data.ConnectionState.Closed)
                    cn.Close();
            }
        }
       

        /// <summary>
        /// پاک کردن رنگ
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="ID"></param>
        public static void Delete(string ConnectionString, int ID)
        {
            // Removes only the ColorList row with this ID; a missing ID affects zero rows and
            // raises no error.
            string strCMD = "DELETE FROM ColorList WHERE ID = @ID";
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
        /// در صورتی که شناسه صفر باشد یک رکورد جدید ایجاد می کند و در غیر این صورت رکورد موجود را ویرایش می کند
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="Entry"></param>
        /// <returns></returns>
        public static int Insert(string ConnectionString, ColorListBLL Entry)
        {
            // Example: ID 0 stores only Name as a new row and returns its key; ID 5 loads row 5,
            // replaces its Name and returns 5.
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext dbdatacontext = new DefinitionUpdateDBDataContext(ConnectionString);
                dbdatacontext.Connection.ConnectionString = ConnectionString;
                ColorList NewEntry = new ColorList()
                {
                    Name = Entry.Name,
                };
                // The insert is queued until SubmitChanges, and NewEntry.ID is read only after the
                // submit.
                dbdatacontext.ColorLists.InsertOnSubmit(NewEntry);
                dbdatacontext.SubmitChanges();
                return NewEntry.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext dbdatacontext = new DefinitionUpdateDBDataContext(ConnectionString);
                dbdatacontext.Connection.ConnectionString = ConnectionString;
                // Single throws when no row or several rows have this ID, so renaming a color that
                // is gone fails before any write.
                ColorList x = dbdatacontext.ColorLists.Single(p1 => p1.ID == Entry.ID);
                x.ID = Entry.ID;
                x.Name = Entry.Name;
                dbdatacontext.SubmitChanges();
                return x.ID;
            }
        }
        /// <summary>
        /// Static, so one value is shared by the whole class rather than held per color.
        /// </summary>
        public static int FormsId = 8;
    }
}
