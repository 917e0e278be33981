/*
 * Carries one SizeList row as ID and Name. Both GetList overloads read JSON text from a stored
 * procedure and deserialize it into this type: one reads every size, the other reads the sizes
 * linked to one commodity. Delete removes a row with a parameterized statement. Insert adds a row
 * or renames an existing one through DBDataContext.
 */
namespace GalvaTor.Models
{
    using Newtonsoft.Json;
    using GalvaTor.DB;
    using GalvaTor.Properties;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;



    public class SizeListBLL
    {
        /// <summary>
        /// Public static and writable, so its value can change at run time.
        /// </summary>
        public static int FormsId = 9;
        public int ID { set; get; }
        public string Name { set; get; }

        /// <summary>
        /// Returns every size. SP_SizeList with GetType 1 must return JSON whose fields match ID
        /// and Name.
        /// </summary>
        public static List<SizeListBLL> GetList(string ConnectionString)
        {
            List<SizeListBLL> list = new List<SizeListBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_SizeList";
                cmd.Parameters.AddWithValue("@GetType", 1);
                StringBuilder output = new StringBuilder();

                SqlDataReader dr = cmd.ExecuteReader();

                // An empty result is turned into "[]" so the caller gets an empty list, not null.
                if (!dr.HasRows)
                {
                    output.Append("[]");
                }
                else
                {
                    // The JSON may arrive split across several rows of the first column.
                    // Concatenating them in order rebuilds one document.
                    while (dr.Read())
                    {
                        output.Append(dr.GetValue(0).ToString());
                    }
                }

                list = JsonConvert.DeserializeObject<List<SizeListBLL>>(output.ToString());
                return list;
            }
            finally
            {
                // The finally block closes the connection even when the procedure or
                // deserialization throws.
                if (con.State != ConnectionState.Closed)
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Lists the sizes for one commodity. It calls SP_CommoditySize with GetType 4 and the
        /// commodity key. The result is deserialized into SizeListBLL, so that JSON must also carry
        /// ID and Name.
        /// </summary>
        public static List<SizeListBLL> GetList(string ConnectionString, int CommodityID)
        {
            List<SizeListBLL> list = new List<SizeListBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_CommoditySize";
                cmd.Parameters.AddWithValue("@CommodityID", CommodityID);
                cmd.Parameters.AddWithValue("@GetType", 4);
                StringBuilder output = new StringBuilder();

                SqlDataReader dr = cmd.ExecuteReader();

                // A commodity with no sizes yields "[]" and therefore an empty list.
                if (!dr.HasRows)
                {
                    output.Append("[]");
                }
                else
                {
                    while (dr.Read())
                    {
                        output.Append(dr.GetValue(0).ToString());
                    }
                }

                list = JsonConvert.DeserializeObject<List<SizeListBLL>>(output.ToString());
                return list;
            }
            finally
            {
                if (con.State != ConnectionState.Closed)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Deletes by ID. A missing ID affects no rows and does not throw.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            string CommandText = "DELETE FROM SizeList WHERE ID = @ID";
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

        public static int Insert(string ConnectionString, SizeListBLL Entry)
        {
            // ID 0 selects the insert branch. After SubmitChanges, t.ID holds the key the database
            // generated.
            if (Entry.ID == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                SizeList t = new SizeList
                {
                    Name = Entry.Name,
                };
                db.SizeLists.InsertOnSubmit(t);
                db.SubmitChanges();
                return t.ID;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws if the ID does not exist. Only Name is copied into the tracked row
                // before SubmitChanges issues the UPDATE.
                DB.SizeList t = db.SizeLists.Single(p1 => p1.ID == Entry.ID);
                t.ID = Entry.ID;
                t.Name = Entry.Name;
                db.SubmitChanges();
                return t.ID;
            }
        }

    }
}
