/*
 * Stores and retrieves TolidCompany records. GetList reads all of them through the SP_TolidCompany
 * stored procedure and deserializes the JSON it returns. Delete removes one row by Id using a
 * parameterized SQL statement. Insert either adds a new row or overwrites an existing one through
 * the DefinitionDAL data context, depending on whether Id is 0. Each method opens its own
 * connection, so the calls are independent of each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
namespace ShopAcc._02Definition.DefinitionBLL
{
    public class TolidCompanyBLL
    {
        #region Properties
        /// <summary>
        /// 0 means the record is not saved yet; Insert inserts a row in that case and updates one
        /// otherwise.
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string Sharh { get; set; } 
        /// <summary>
        /// This field is static and writable, so one value is shared by every caller in the process
        /// instead of being kept per record.
        /// </summary>
        public static int FormsId = 18;
        #endregion
        #region Methods
        /// <summary>
        /// //لیست تمامی شرکت های تولیدی قبلا ذخیره شده در موجودیف
        /// </summary>
        public static List<TolidCompanyBLL> GetList(string ConnectionString)
        {
            List<TolidCompanyBLL> entryList = new List<TolidCompanyBLL>();
            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                // The procedure is called in mode 1, which returns all rows.
                cmd.CommandText = "SP_TolidCompany";
                //در تابع این توضیحات هست
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder result = new StringBuilder();
                SqlDataReader Reader = cmd.ExecuteReader();
                // An empty result becomes "[]", so the method returns an empty list, not null.
                if (!Reader.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (Reader.Read())
                    {
                        // First-column values of all rows are joined, so a single JSON array
                        // spread across several rows is parsed as one whole.
                        result.Append(Reader.GetValue(0).ToString());
                    }
                }
                entryList = (List<TolidCompanyBLL>)JsonConvert.DeserializeObject<List<TolidCompanyBLL>>(result.ToString());
                return entryList;

            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();

                }
            }
        }

        //شناسه رکورد مدنظر برای حذف
        public static void Delete(string ConnectionString, int ID)
        {
            // The Id is passed as a parameter and is not concatenated into the SQL text. An Id
            // that matches nothing deletes zero rows without raising an error.
            string mySqlQuery = "DELETE FROM TolidCompany WHERE Id = @Id";
            SqlConnection SqlConn = new SqlConnection(ConnectionString);
            SqlCommand SqlCmd = new SqlCommand();
            SqlCmd.Connection = SqlConn;
            if (SqlConn.State != ConnectionState.Open)
                SqlConn.Open();
            SqlCmd.CommandType = CommandType.Text;
            SqlCmd.CommandText = mySqlQuery;
            SqlCmd.Parameters.AddWithValue("@Id", ID);
            SqlCmd.ExecuteNonQuery();
            if (SqlConn.State != ConnectionState.Closed)
                SqlConn.Close();

        }


        /// <summary>
        /// Returns the row's Id. For a new entry the Id is read from the entity after
        /// SubmitChanges; for an existing one it is the Id that was passed in.
        /// </summary>
        public static int Insert(string ConnectionString, TolidCompanyBLL Entry)
        {
            if (Entry.Id == 0)
            {
                DefinitionDAL.DefinitionUpdateDBDataContext Context = new DefinitionDAL.DefinitionUpdateDBDataContext(ConnectionString);
                Context.Connection.ConnectionString = ConnectionString;
                DefinitionDAL.TolidCompany NewEntry = new DefinitionDAL.TolidCompany
                {
                    Name = Entry.Name,
                    Phone = Entry.Phone,
                    Address = Entry.Address,
                    Sharh = Entry.Sharh
                };
                Context.TolidCompanies.InsertOnSubmit(NewEntry);
                Context.SubmitChanges();
                return NewEntry.Id;
            }
            else
            {
                DefinitionDAL.DefinitionUpdateDBDataContext Context = new DefinitionDAL.DefinitionUpdateDBDataContext(ConnectionString);
                Context.Connection.ConnectionString = ConnectionString;
                // Single throws if the Id no longer exists, so an update never quietly creates a
                // new row.
                DefinitionDAL.TolidCompany NewEntry = Context.TolidCompanies.Single(p1 => p1.Id == Entry.Id);
                NewEntry.Id = Entry.Id;
                NewEntry.Name = Entry.Name;
                NewEntry.Phone = Entry.Phone;
                NewEntry.Address = Entry.Address;
                NewEntry.Sharh = Entry.Sharh;
                Context.SubmitChanges();
                return NewEntry.Id;
            }
        }

       #endregion
    }
}
