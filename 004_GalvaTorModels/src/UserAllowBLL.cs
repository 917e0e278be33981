/*
 * Carries one UserAllow row, which links a user to a menu, form and button. The Retrieve overloads
 * read JSON from SP_UserAllow, either for a user alone or for a user on one form. Delete removes
 * all rows for a user-and-menu pair. Insert adds or updates one row through DBDataContext,
 * choosing by whether Id is zero.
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

    public class UserAllowBLL
    {
        public int Id { set; get; }
        public int MenuId { set; get; }
        public int UserId { set; get; }
        /// <summary>
        /// Unlike the other BLL types, FormsId is an instance property here, stored per row. A
        /// caller can compare it with the static FormsId of a BLL type such as SizeListBLL.
        /// </summary>
        public int FormsId { set; get; }
        public int ButtonsId { set; get; }

        /// <summary>
        /// Returns every permission row for one user, using GetType 2.
        /// </summary>
        public static List<UserAllowBLL> Retrieve(string ConnectionString, int UserId)
        {
            List<UserAllowBLL> list = new List<UserAllowBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_UserAllow";
                cmd.Parameters.AddWithValue("@UserId", UserId);
                cmd.Parameters.AddWithValue("@GetType", 2);
                StringBuilder output = new StringBuilder();

                SqlDataReader dr = cmd.ExecuteReader();

                // A user with no rows gets "[]", so the method returns an empty list rather than
                // null.
                if (!dr.HasRows)
                {
                    output.Append("[]");
                }
                else
                {
                    // Joins the JSON pieces from column 0 of each row into one document.
                    while (dr.Read())
                    {
                        output.Append(dr.GetValue(0).ToString());
                    }
                }

                list = JsonConvert.DeserializeObject<List<UserAllowBLL>>(output.ToString());
                return list;
            }
            finally
            {
                // Closes the connection even if reading or parsing throws.
                if (con.State != ConnectionState.Closed)
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Narrows the result to one user and one form by passing both keys with GetType 3. No rows
        /// gives an empty list, which a caller can read as no permission on that form.
        /// </summary>
        public static List<UserAllowBLL> Retrieve(string ConnectionString, int UserId, int FormsId)
        {
            List<UserAllowBLL> list = new List<UserAllowBLL>();
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();
                cmd.Connection = con;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_UserAllow";
                cmd.Parameters.AddWithValue("@UserId", UserId);
                cmd.Parameters.AddWithValue("@FormsId", FormsId);
                cmd.Parameters.AddWithValue("@GetType", 3);
                StringBuilder output = new StringBuilder();

                SqlDataReader dr = cmd.ExecuteReader();

                if (!dr.HasRows)
                {
                    output.Append("[]");
                }
                else
                {
                    // Rows of JSON text are joined in read order.
                    while (dr.Read())
                    {
                        output.Append(dr.GetValue(0).ToString());
                    }
                }

                list = JsonConvert.DeserializeObject<List<UserAllowBLL>>(output.ToString());
                return list;
            }
            finally
            {
                // The finally block always attempts to close the connection.
                if (con.State != ConnectionState.Closed)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Deletes by the pair UserId and MenuId, not by Id. Every row for that pair is removed,
        /// whatever its FormsId or ButtonsId, and no match is not an error.
        /// </summary>
        public static void Delete(string ConnectionString, int UserId, int MenuId)
        {
            string CommandText = "DELETE FROM UserAllow WHERE UserId = @UserId AND MenuId = @MenuId";
            SqlConnection con = new SqlConnection(ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            if (con.State != ConnectionState.Open) con.Open();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = CommandText;
            cmd.Parameters.AddWithValue("@UserId", UserId);
            cmd.Parameters.AddWithValue("@MenuId", MenuId);
            cmd.ExecuteNonQuery();
            if (con.State != ConnectionState.Closed) con.Close();
        }

        public static int Insert(string ConnectionString, UserAllowBLL Entry)
        {
            // Id 0 inserts a row. The generated key comes back in t.Id after SubmitChanges.
            // Nothing here stops a duplicate user, menu, form and button combination from being
            // inserted.
            if (Entry.Id == 0)
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                UserAllow t = new UserAllow
                {
                    UserId = Entry.UserId,
                    MenuId = Entry.MenuId,
                    FormsId = Entry.FormsId,
                    ButtonsId = Entry.ButtonsId,
                };
                db.UserAllows.InsertOnSubmit(t);
                db.SubmitChanges();
                return t.Id;
            }
            else
            {
                DBDataContext db = new DBDataContext();
                db.Connection.ConnectionString = ConnectionString;
                // Single throws if no row has Entry.Id. All four link columns are then overwritten
                // from Entry.
                DB.UserAllow t = db.UserAllows.Single(p1 => p1.Id == Entry.Id);
                t.Id = Entry.Id;
                t.UserId = Entry.UserId;
                t.MenuId = Entry.MenuId;
                t.FormsId = Entry.FormsId;
                t.ButtonsId = Entry.ButtonsId;
                db.SubmitChanges();
                return t.Id;
            }
        }

    }
}
