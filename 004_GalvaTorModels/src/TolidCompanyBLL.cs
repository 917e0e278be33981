/*
 * Carries one TolidCompany row. Unlike the other BLL types, its key property is spelled Id.
 * GetList deserializes JSON from SP_TolidCompany. Delete removes a row by its Id column. Insert
 * adds or updates a row through DBDataContext depending on whether Id is zero.
 */
namespace GalvaTor.Models
{
    using Newtonsoft.Json;
    using GalvaTor.DB;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    public class TolidCompanyBLL
    {
        /// <summary>
        /// Public static and writable, so its value can be replaced at run time.
        /// </summary>
        public static int FormsId = 18;
        /// <summary>
        /// The JSON read by GetList must use a field that Json.NET matches to Id, or every item
        /// keeps Id 0.
        /// </summary>
        public int Id { set; get; }
        public string Name { set; get; }
        public string Phone { set; get; }
        public string Address { set; get; }
        public string Sharh { set; get; }

        public static List<TolidCompanyBLL> GetList(string ConnectionString)
        {
            List<TolidCompanyBLL> list = new List<TolidCompanyBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_TolidCompany";
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder output = new StringBuilder();

                SqlDataReader dr = cmd.ExecuteReader();

                // An empty result is replaced by "[]" so the method returns an empty list.
                if (!dr.HasRows)
                {
                    output.Append("[]");
                }
                else
                {
                    // Rows of JSON text are appended in order to rebuild one document.
                    while (dr.Read())
                    {
                        output.Append(dr.GetValue(0).ToString());
                    }
                }

                list = JsonConvert.DeserializeObject<List<TolidCompanyBLL>>(output.ToString());
                return list;
            }
            finally
            {
                // The connection is closed in finally, even when reading or parsing throws.
                if (con.State != ConnectionState.Closed)
                {
                    con.Close();
                }
            }
        }

        public static void Delete(string ConnectionString, int ID)
        {
            // The column is Id, and the parameter name @ID matches only what AddWithValue adds
            // below.
            string CommandText = "DELETE FROM TolidCompany WHERE Id = @ID";
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            if (con.State != ConnectionState.Open) con.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = CommandText;
            cmd.Parameters.AddWithValue("@ID", ID);
            cmd.ExecuteNonQuery();
            if (con.State != ConnectionState.Closed) con.Close();
        }

        public static int Insert(string ConnectionString, TolidCompanyBLL Entry)
        {
            // Id 0 means insert. After SubmitChanges the database-generated key is in t.Id.
            if (Entry.Id == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                TolidCompany t = new TolidCompany
                {
                    Name = Entry.Name,
                    Phone = Entry.Phone,
                    Address = Entry.Address,
                    Sharh = Entry.Sharh,
                };
                db.TolidCompanies.InsertOnSubmit(t);
                db.SubmitChanges();
                return t.Id;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws if no company has this Id. Name, Phone, Address and Sharh are
                // overwritten before SubmitChanges.
                DB.TolidCompany t = db.TolidCompanies.Single(p1 => p1.Id == Entry.Id);
                t.Id = Entry.Id;
                t.Name = Entry.Name;
                t.Phone = Entry.Phone;
                t.Address = Entry.Address;
                t.Sharh = Entry.Sharh;
                db.SubmitChanges();
                return t.Id;
            }
        }
    }
}
