/*
 * Reads, saves and deletes scale configuration rows: company, connection mode, network and serial
 * settings, brand, model, code, type and currency unit. Both GetList overloads run the stored
 * procedure SP_Scales. @GetType 1 returns every scale, and @GetType 2 with @CompanyId returns one
 * company's scales. The procedure returns JSON text, which is joined across rows and deserialized
 * into ScalesModel objects. Insert adds or updates by Id through the LINQ to SQL context, and
 * Delete runs a parameterized DELETE on the Scales table.
 */
using ShopAcc._04Scales.ScalesDAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ShopAcc._04Scales.ScalesBLL
{
    public class ScalesModel
    {
        /// <summary>
        /// Key used by Insert: 0 means a new scale, and any other value means an update.
        /// </summary>
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public int RelationMode { get; set; }//نحوه ارتباط ترازو
        public string Name { get; set; }
        public string IPAddress { get; set; }
        public string SystemIPAddress { get; set; }
        public int NetworkPort { get; set; }
        public string Brand { get; set; } // نام برند ترازو
        public string Model { get; set; } // نام مدل ترازو
        public int Code { get; set; } // کد ترازو
        public string ScaleType { get; set; } // نوع ترازو  
        /// <summary>
        /// When true, SabaPluModel divides prices by 10 before sending them to the scale.
        /// </summary>
        public bool IsToman { get; set; }// واحد پولئ که ترازو ارز آن پولئ را دارد
        public string ComPortName { get; set; }
        public int BaudRate { get; set; }
        public static int FormsId = 22;

        public static List<ScalesModel> GetList(string ConnectionString)
        {
            List<ScalesModel> scaleModel = new List<ScalesModel>();
            // The using block below disposes the connection, which closes it even when the
            // procedure throws.
            SqlConnection SqlConnection1 = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            using (SqlConnection1)
            {
                SqlConnection1.Open();
                cmd.Connection = SqlConnection1;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Scales";
                // @GetType 1 asks SP_Scales for the scales of every company.
                cmd.Parameters.AddWithValue("@GetType", 1);

                StringBuilder jsonStrBuilder = new StringBuilder();
                SqlDataReader sdr = cmd.ExecuteReader();
                // No rows becomes "[]", so the caller gets an empty list rather than null.
                if (!sdr.HasRows)
                {
                    jsonStrBuilder.Append("[]");
                }
                else
                {
                    // Each row's first column is appended in order, so JSON split over several
                    // rows is joined back before it is parsed.
                    while (sdr.Read())
                    {
                        jsonStrBuilder.Append(sdr.GetValue(0).ToString());
                    }
                }
                // Json.NET by default matches JSON keys to properties without regard to case and
                // ignores keys that have no property.
                scaleModel = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ScalesModel>>(jsonStrBuilder.ToString());
                return scaleModel;
            }
        }
        public static List<ScalesModel> GetList(string ConnectionString, int CompanyId)
        {
            List<ScalesModel> scaleModel = new List<ScalesModel>();
            SqlConnection SqlConnection1 = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            using (SqlConnection1)
            {
                SqlConnection1.Open();
                cmd.Connection = SqlConnection1;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Scales";
                // @GetType 2 with @CompanyId limits the result to one company. CalbevanBLL calls
                // this with company 3 and takes the first row.
                cmd.Parameters.AddWithValue("@GetType", 2);
                cmd.Parameters.AddWithValue("@CompanyId", CompanyId);

                StringBuilder jsonStrBuilder = new StringBuilder();
                SqlDataReader sdr = cmd.ExecuteReader();
                // As in the first overload, an empty result becomes "[]", so indexing the returned
                // list needs a count check.
                if (!sdr.HasRows)
                {
                    jsonStrBuilder.Append("[]");
                }
                else
                {
                    while (sdr.Read())
                    {
                        jsonStrBuilder.Append(sdr.GetValue(0).ToString());
                    }
                }
                scaleModel = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ScalesModel>>(jsonStrBuilder.ToString());
                return scaleModel;
            }
        }
        public static void Delete(string ConnectionString, int Id)
        {
            // Id is passed as a parameter and is never spliced into the SQL text.
            string sqlQ = "DELETE FROM Scales WHERE Id = @Id";

            SqlConnection conn = new SqlConnection(ConnectionString);
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            if (conn.State != ConnectionState.Open)
                conn.Open();
            comm.CommandType = CommandType.Text;
            comm.CommandText = sqlQ;
            comm.Parameters.AddWithValue("@Id", Id);
            // Deleting an Id that does not exist affects no rows and raises no error.
            comm.ExecuteNonQuery();
            if (conn.State != ConnectionState.Closed) conn.Close();
        }

        public static int Insert(string ConnectionString, ScalesModel Entry)
        {
            // Id 0 inserts a new scale and returns the Id the database assigns. Any other Id
            // updates that scale.
            if (Entry.Id == 0)
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                // Every property except Id and the static FormsId is copied into the new row.
                Scale q = new Scale
                {
                    CompanyId = Entry.CompanyId,
                    Name = Entry.Name,
                    IPAddress = Entry.IPAddress,
                    NetworkPort = Entry.NetworkPort,
                    Brand = Entry.Brand,
                    Model = Entry.Model,
                    Code = Entry.Code,
                    ScaleType = Entry.ScaleType,
                    IsToman = Entry.IsToman,
                    RelationMode = Entry.RelationMode,
                    SystemIPAddress = Entry.SystemIPAddress,
                    ComPortName = Entry.ComPortName,
                    BaudRate = Entry.BaudRate,                    
                };
                db.Scales.InsertOnSubmit(q);
                db.SubmitChanges();
                return q.Id;
            }
            else
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                // Single throws when no scale has this Id, so an unknown Id is not inserted.
                Scale q = db.Scales.Single(p => p.Id == Entry.Id);
                q.Id = Entry.Id;
                q.CompanyId = Entry.CompanyId;
                q.Name = Entry.Name;
                q.IPAddress = Entry.IPAddress;
                q.NetworkPort = Entry.NetworkPort;
                q.Brand = Entry.Brand;
                q.Model = Entry.Model;
                q.Code = Entry.Code;
                q.ScaleType = Entry.ScaleType;
                q.IsToman = Entry.IsToman;
                q.RelationMode = Entry.RelationMode;
                q.SystemIPAddress = Entry.SystemIPAddress;
                q.ComPortName = Entry.ComPortName;
                q.BaudRate = Entry.BaudRate;
                // One submit writes all the copied fields, so a null or zero value in Entry
                // overwrites the stored one.
                db.SubmitChanges();
                return q.Id;
            }
        }
    }
}
