/*
 * Reads, deletes and saves person-group records. Both GetList overloads call SP_PersonsGroup and
 * choose its mode through @GetType: 1 returns every group, and 2 with @ID returns one. Each joins
 * the JSON text from column 0 and deserializes it. Delete removes a row by ID without checking for
 * rows that reference it. Insert gives a new group the next numeric code from GetLastCode with
 * PersonsKind 0, and for an existing ID it copies every field from the entry.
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

    public class PersonsGroupBLL
    {
        #region PropertyHelper


        /// <summary>
        /// Filled by Json.NET from the procedure's JSON, so the JSON keys must match these names,
        /// ignoring case by default.
        /// </summary>
        public int ID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public int PersonsKind { get; set; }
        #endregion

        #region Methods
        public static List<PersonsGroupBLL> GetList(string ConnectionString)
        {
            List<PersonsGroupBLL> retList = new List<PersonsGroupBLL>();

            SqlConnection myconn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                myconn.Open();

                cmd.Connection = myconn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_PersonsGroup";
                cmd.Parameters.AddWithValue("@GetType", 1);
                System.Text.StringBuilder jsonData = new System.Text.StringBuilder();
                var jDataReader = cmd.ExecuteReader();
                if (!jDataReader.HasRows)
                {
                    // An empty result becomes "[]" so that deserialization yields an empty list
                    // and not null.
                    jsonData.Append("[]");

                }
                else
                {
                    while (jDataReader.Read())
                    {


                        // The rows are joined with no separator, so together they must make up one
                        // JSON array.
                        jsonData.Append(jDataReader.GetValue(0).ToString());


                    }
                }




                retList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PersonsGroupBLL>>(jsonData.ToString());
                return retList;

            }

            finally
            {
                if (myconn.State != ConnectionState.Closed)
                    myconn.Close();
            }
        }
        /// <summary>
        /// Returns the first group in the procedure's result, or null when it returns no rows.
        /// </summary>
        public static PersonsGroupBLL GetList(string ConnectionString, int Id)
        {
            List<PersonsGroupBLL> retList = new List<PersonsGroupBLL>();

            SqlConnection myconn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                myconn.Open();

                cmd.Connection = myconn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_PersonsGroup";
                cmd.Parameters.AddWithValue("@ID", Id);
                cmd.Parameters.AddWithValue("@GetType", 2);
                System.Text.StringBuilder jsonData = new System.Text.StringBuilder();
                var jDataReader = cmd.ExecuteReader();
                if (!jDataReader.HasRows)
                {
                    jsonData.Append("[]");

                }
                else
                {
                    while (jDataReader.Read())
                    {


                        jsonData.Append(jDataReader.GetValue(0).ToString());


                    }
                }




                retList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PersonsGroupBLL>>(jsonData.ToString());
                // If the procedure returns several objects, only the first is used; with "[]" the
                // list is empty and null is returned.
                if (retList != null && retList.Count > 0) return retList[0];
                return null;

            }

            finally
            {
                if (myconn.State != ConnectionState.Closed)
                    myconn.Close();
            }
        }

        /// <summary>
        /// Exceptions from ExecuteNonQuery, such as a rejected delete, go to the caller.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string SqlCommand;

            SqlCommand = "DELETE FROM PersonsGroup WHERE ID = @ID";

            SqlConnection myconn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = myconn;
            if (myconn.State != ConnectionState.Open)
                myconn.Open();

            cmd.CommandType = CommandType.Text;

            cmd.CommandText = SqlCommand;
            cmd.Parameters.AddWithValue("@ID", ID);

            cmd.ExecuteNonQuery();

            if (myconn.State != ConnectionState.Closed)
                myconn.Close();

        }
        public static int Insert(string ConnectionString, PersonsGroupBLL Entry)
        {
            if (Entry.ID == 0)
            {
                DefinitionUpdateDBDataContext myPersonUpdatetDB = new DefinitionUpdateDBDataContext(ConnectionString);
                myPersonUpdatetDB.Connection.ConnectionString = ConnectionString;

                // A new group ignores Entry.Code and Entry.PersonsKind. Its code is one more than
                // the largest existing numeric code, so existing codes 1, 2 and 7 give "8", and
                // PersonsKind starts at 0.
                PersonsGroup myEntry = new PersonsGroup
                {
                    Code = GetLastCode(ConnectionString).ToString(),
                    Name = Entry.Name,
                    PersonsKind = 0
                    
                };

                myPersonUpdatetDB.PersonsGroups.InsertOnSubmit(myEntry);

                myPersonUpdatetDB.SubmitChanges();


                return myEntry.ID;
            }
            else
            {
                DefinitionUpdateDBDataContext myPersonUpdatetDB = new DefinitionUpdateDBDataContext(ConnectionString);
                myPersonUpdatetDB.Connection.ConnectionString = ConnectionString;

                // Single throws InvalidOperationException when no row, or more than one row, has
                // this ID.
                PersonsGroup myEntry = myPersonUpdatetDB.PersonsGroups.Single(p1 => p1.ID == Entry.ID);

                myEntry.ID = Entry.ID;
                // Code and PersonsKind are taken from the entry as given, so a caller must fill
                // them, for example from GetList(ConnectionString, id), or the stored values are
                // replaced with null and 0.
                myEntry.Code = Entry.Code;
                myEntry.Name = Entry.Name;
                myEntry.PersonsKind = Entry.PersonsKind;


                myPersonUpdatetDB.SubmitChanges();
                return myEntry.ID;
            }
        }

        /// <summary>
        /// Asks SP_GetNewPersonsCode for a top-level code, with a null parent and level 0, and
        /// receives it through a 50-character NVarChar output parameter.
        /// </summary>
        private static string GetCode(string ConnectionString)
        {
            SqlConnection myconn = new SqlConnection(ConnectionString);
            SqlCommand myCmd = new SqlCommand();
            if (myconn.State != ConnectionState.Open)
                myconn.Open();
            myCmd.Connection = myconn;

            myCmd.CommandType = CommandType.StoredProcedure;
            myCmd.CommandText = "SP_GetNewPersonsCode";

            myCmd.Parameters.AddWithValue("@ParentID", DBNull.Value);
            myCmd.Parameters.AddWithValue("@Level", 0);

            myCmd.Parameters.Add("@ReturnCode", SqlDbType.NVarChar, 50).Direction = ParameterDirection.Output;

            myCmd.ExecuteNonQuery();


            if (myconn.State != ConnectionState.Closed)
                myconn.Close();

            // The output value stays on the command after the connection closes; a DBNull value
            // turns into an empty string.
            string ReturnCode = myCmd.Parameters["@ReturnCode"].Value.ToString();

            return ReturnCode;
        }

        /// <summary>
        /// Gives the next group code, one more than the highest existing code compared as numbers,
        /// or 1 when that cannot be worked out.
        /// </summary>
        private static int GetLastCode(string ConnectionString)
        {
            DefinitionUpdateDBDataContext dc = new DefinitionUpdateDBDataContext(ConnectionString);
            List<PersonsGroup> dtPersonsGroup = new List<PersonsGroup>();
            dc.Connection.ConnectionString = ConnectionString;
            try
            {
                // Codes are compared as numbers, not text: "3" and "10" give a maximum of 10, so
                // the method returns 11.
                int GroupCode = dc.PersonsGroups.Select(mx => Convert.ToInt32(mx.Code)).Max();
                return GroupCode + 1;
            }
            catch
            {
                // Any failure lands here and gives 1, including an empty table, where Max has no
                // value, or a code that does not convert to a number.
                return 1;
            }
        }


        #endregion
    }

}
