/*
 * Holds a scale's configuration and reads, inserts, updates and deletes rows of the Scales table.
 * The two GetList overloads call SP_Scales, with GetType 1 for all scales and GetType 2 filtered
 * by company. Both rebuild a JSON array from the concatenated first column of the result rows
 * before deserializing it. Insert chooses between adding and updating by Id through the LINQ to
 * SQL context, while Delete runs a parameterized DELETE. The CasScale classes call GetList with
 * company 0 and use the first result's SystemIPAddress as the web service host.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace PrineRo.Models
{
    public class ScalesModel
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public int RelationMode { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// These fields are stored and returned here, but the CasScale web calls use
        /// SystemIPAddress instead, with their own fixed port.
        /// </summary>
        public string IPAddress { get; set; }
        public string SystemIPAddress { get; set; }
        public int NetworkPort { get; set; }
        public string Brand { get; set; }
        public string Model { get; set; }
        public int Code { get; set; }
        public string ScaleType { get; set; }
        public bool IsToman { get; set; }

        /// <summary>
        /// Returns every scale, or an empty list when the procedure returns no rows; exceptions
        /// propagate after the connection is closed.
        /// </summary>
        public static List<ScalesModel> GetList(string ConnectionString)
        {
            List<ScalesModel> the_List = new List<ScalesModel>();
            SqlConnection the_Connection = new SqlConnection(ConnectionString);
            SqlCommand the_SqlCommand = new SqlCommand();
            try
            {
                the_Connection.Open();
                the_SqlCommand.Connection = the_Connection;
                the_SqlCommand.CommandType = CommandType.StoredProcedure;
                the_SqlCommand.CommandText = "SP_Scales";
                the_SqlCommand.Parameters.AddWithValue("@GetType", 1);
                StringBuilder json = new StringBuilder();
                SqlDataReader reader = the_SqlCommand.ExecuteReader();
                // No rows become [], so the deserialized result is an empty list rather than null.
                if (!reader.HasRows)
                {
                    json.Append(@"[]"); // empty array
                }
                else
                {
                    // Rows are joined with no separator, so together they must form one JSON array
                    // whose property names match this class.
                    while (reader.Read())
                    {
                        json.Append(reader.GetValue(0).ToString());
                    }
                }
                the_List = JsonConvert.DeserializeObject<List<ScalesModel>>(json.ToString());
                return the_List;
            }
            finally
            {
                if (the_Connection.State != ConnectionState.Closed)
                    the_Connection.Close();
            }
        }
        /// <summary>
        /// Works like the parameterless overload but passes GetType 2 with a CompanyId filter. The
        /// procedure decides which rows match, and the CasScale callers pass 0 and index the first
        /// row.
        /// </summary>
        public static List<ScalesModel> GetList(string ConnectionString, int CompanyId)
        {
            List<ScalesModel> the_List = new List<ScalesModel>();
            SqlConnection the_Connection = new SqlConnection(ConnectionString);
            SqlCommand the_SqlCommand = new SqlCommand();
            try
            {
                the_Connection.Open();
                the_SqlCommand.Connection = the_Connection;
                the_SqlCommand.CommandType = CommandType.StoredProcedure;
                the_SqlCommand.CommandText = "SP_Scales";
                the_SqlCommand.Parameters.AddWithValue("@GetType", 2);
                the_SqlCommand.Parameters.AddWithValue("@CompanyId", CompanyId);
                StringBuilder json = new StringBuilder();
                SqlDataReader reader = the_SqlCommand.ExecuteReader();
                if (!reader.HasRows)
                {
                    json.Append(@"[]"); // empty array
                }
                else
                {
                    while (reader.Read())
                    {
                        json.Append(reader.GetValue(0).ToString());
                    }
                }
                the_List = JsonConvert.DeserializeObject<List<ScalesModel>>(json.ToString());
                return the_List;
            }
            finally
            {
                if (the_Connection.State != ConnectionState.Closed)
                    the_Connection.Close();
            }
        }
        /// <summary>
        /// Removes the scale with the given Id; a missing Id deletes nothing and raises no error.
        /// </summary>
        public static void Delete(string ConnectionString, int Id)
        {
            string sqlQuery = "DELETE FROM Scales WHERE Id = @Id";
            SqlConnection the_Connection = new SqlConnection(ConnectionString);
            SqlCommand the_SqlCommand = new SqlCommand();
            the_SqlCommand.Connection = the_Connection;
            if (the_Connection.State != ConnectionState.Open)
                the_Connection.Open();
            the_SqlCommand.CommandType = CommandType.Text;
            the_SqlCommand.CommandText = sqlQuery;
            the_SqlCommand.Parameters.AddWithValue("@Id", Id);
            the_SqlCommand.ExecuteNonQuery();
            if (the_Connection.State != ConnectionState.Closed)
                the_Connection.Close();
        }
        /// <summary>
        /// An Id of 0 means a new scale: the row is inserted, and the Id it carries after
        /// SubmitChanges is returned. Any other Id updates that row and returns the same Id.
        /// </summary>
        public static int Insert(string ConnectionString, ScalesModel Entry)
        {
            if (Entry.Id == 0)
            {
                DB.DBDataContext the_Context = new DB.DBDataContext();
                the_Context.Connection.ConnectionString = ConnectionString;
                DB.Scale the_Row = new DB.Scale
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
                    SystemIPAddress = Entry.SystemIPAddress
                };
                the_Context.Scales.InsertOnSubmit(the_Row);
                the_Context.SubmitChanges();
                return the_Row.Id;
            }
            else
            {
                DB.DBDataContext the_Context = new DB.DBDataContext();
                the_Context.Connection.ConnectionString = ConnectionString;
                // Single throws when no row, or more than one row, has this Id, so updating an
                // unknown Id fails instead of inserting a new scale.
                DB.Scale the_Row = (from p1 in the_Context.Scales
                                    where p1.Id == Entry.Id
                                    select p1).Single();
                // Copies every stored field; Id is rewritten with the value it already holds.
                the_Row.Id = Entry.Id;
                the_Row.CompanyId = Entry.CompanyId;
                the_Row.Name = Entry.Name;
                the_Row.IPAddress = Entry.IPAddress;
                the_Row.NetworkPort = Entry.NetworkPort;
                the_Row.Brand = Entry.Brand;
                the_Row.Model = Entry.Model;
                the_Row.Code = Entry.Code;
                the_Row.ScaleType = Entry.ScaleType;
                the_Row.IsToman = Entry.IsToman;
                the_Row.RelationMode = Entry.RelationMode;
                the_Row.SystemIPAddress = Entry.SystemIPAddress;
                the_Context.SubmitChanges();
                return the_Row.Id;
            }
        }
        public static int FormsId = 22;
    }
}
