/*
 * Reads, deletes and saves discount pattern records in SQL Server. GetList calls a stored
 * procedure that returns JSON text, joins the rows and deserializes them into instances of this
 * class. Delete first looks for rows in Persons that point at the pattern and refuses if any
 * exist; otherwise it deletes on a second connection. Insert adds a row through the LINQ to SQL
 * data context when Id is 0, and otherwise loads the stored row and overwrites its fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ShopAcc._02Definition.DefinitionDAL;
using Newtonsoft.Json;


namespace ShopAcc._02Definition.DefinitionBLL
{

    public class DiscountPatternBLL
    {
        #region Persian Constants
        public static int FormsId = 12;



        #endregion

        #region PropertyHelper


        /// <summary>
        /// These properties are filled by Json.NET in GetList, so the JSON keys returned by the
        /// procedure must match these names (Json.NET matches them case-insensitively by default).
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public int DiscountPercent { get; set; }
        public string Sharh { get; set; }
        #endregion

        #region Methods
        public static List<DiscountPatternBLL> GetList(string ConnectionString)
        {
            List<DiscountPatternBLL> retList = new List<DiscountPatternBLL>();

            SqlConnection myconn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                myconn.Open();

                cmd.Connection = myconn;
                cmd.CommandType = CommandType.StoredProcedure;
                // The procedure picks its query from @GetType; this class only ever passes 1 and
                // expects the whole list back.
                cmd.CommandText = "SP_DiscountPattern";
                cmd.Parameters.AddWithValue("@GetType", 1);
                System.Text.StringBuilder jsonData = new System.Text.StringBuilder();
                var jDataReader = cmd.ExecuteReader();
                // With no rows the text becomes "[]", so the result is an empty list instead of
                // the null that deserializing an empty string would give.
                if (!jDataReader.HasRows)
                {
                    jsonData.Append("[]");

                }
                else
                {
                    while (jDataReader.Read())
                    {


                        // Each row's column 0 holds a piece of JSON text, and the pieces are
                        // joined with no separator, so together the rows must form one JSON array.
                        jsonData.Append(jDataReader.GetValue(0).ToString());


                    }
                }




                retList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DiscountPatternBLL>>(jsonData.ToString());
                return retList;

            }

            finally
            {
                // Runs even when reading or deserializing throws, so the connection is closed on
                // both paths.
                if (myconn.State != ConnectionState.Closed)
                    myconn.Close();
            }
        }


        /// <summary>
        /// Returns false and deletes nothing when any person still uses this pattern, and returns
        /// true after the DELETE has run.
        /// </summary>
        public static bool Delete(string ConnectionString, int Id)
        {
            string SqlCommand;

            SqlCommand = "SELECT * FROM Persons WHERE DiscountPatternId = @Id";
            SqlConnection myconn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                myconn.Open();

                cmd.Connection = myconn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = SqlCommand;
                cmd.Parameters.AddWithValue("@Id", Id);



                DataTable dt = new DataTable();
                SqlDataReader rdr = cmd.ExecuteReader();
                // All matching rows are loaded, but only whether the count is zero matters.
                dt.Load(rdr);

                if (dt.Rows.Count != 0)
                    return false;
            }
            finally
            {
                if (myconn.State != ConnectionState.Closed)
                    myconn.Close();
            }


            // Reached only when no person referenced the pattern; a new connection is opened
            // because the first one was closed in the finally block.
            SqlCommand = "DELETE FROM DiscountPattern WHERE Id = @Id";
            SqlConnection myconn2 = new SqlConnection(ConnectionString);
            SqlCommand cmd2 = new SqlCommand();
            cmd2.Connection = myconn2;
            if (myconn2.State != ConnectionState.Open)
                myconn2.Open();

            cmd2.CommandType = CommandType.Text;

            cmd2.CommandText = SqlCommand;
            cmd2.Parameters.AddWithValue("@Id", Id);

            // The affected-row count is ignored, so true is returned even when no row had this Id.
            cmd2.ExecuteNonQuery();

            if (myconn2.State != ConnectionState.Closed)
                myconn2.Close();

            return true;

        }
        /// <summary>
        /// An Id of 0 means a new record, and any other Id updates the existing row; both paths
        /// return the row's Id.
        /// </summary>
        public static int Insert(string ConnectionString, DiscountPatternBLL Entry)
        {
            if (Entry.Id == 0)
            {
                DefinitionUpdateDBDataContext myPersonUpdatetDB = new DefinitionUpdateDBDataContext(ConnectionString);
                myPersonUpdatetDB.Connection.ConnectionString = ConnectionString;

                DiscountPattern myEntry = new DiscountPattern
                {
                    Name = Entry.Name,
                    DiscountPercent = Entry.DiscountPercent,
                    Sharh = Entry.Sharh

                };

                myPersonUpdatetDB.DiscountPatterns.InsertOnSubmit(myEntry);

                myPersonUpdatetDB.SubmitChanges();


                // Read after SubmitChanges so that any key the insert generates and the data
                // context writes back is what gets returned.
                return myEntry.Id;
            }
            else
            {
                DefinitionUpdateDBDataContext myPersonUpdatetDB = new DefinitionUpdateDBDataContext(ConnectionString);
                myPersonUpdatetDB.Connection.ConnectionString = ConnectionString;

                // Single throws InvalidOperationException when no row, or more than one row, has
                // this Id.
                DiscountPattern myEntry = myPersonUpdatetDB.DiscountPatterns.Single(p1 => p1.Id == Entry.Id);

                myEntry.Id = Entry.Id;
                myEntry.Name = Entry.Name;
                myEntry.DiscountPercent = Entry.DiscountPercent;
                myEntry.Sharh = Entry.Sharh;


                myPersonUpdatetDB.SubmitChanges();
                return myEntry.Id;
            }
        }


        #endregion
    }

}
