/*
 * Lists of persons come back as JSON text from SP_Persons and are deserialised into PersonsBLL
 * objects, while saves and deletes run parameterised SQL against Persons directly. Each person
 * owns one AccountTafsili row, so Insert saves that account first and stores its ID in the Persons
 * row, and Delete removes both rows in one batch. Every call opens its own SqlConnection and
 * closes it in a finally block, so no connection stays open between calls.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Newtonsoft.Json;

namespace ShopAcc._02Definition.DefinitionBLL
{
    /// <summary>
    /// A customer or supplier (a row of Persons, each tied to its tafsili account), read through
    /// SP_Persons.
    /// </summary>
    public class PersonsBLL
    {
        public int ID { get; set; }
        public int TafsiliID { get; set; }
        public int GroupID { get; set; }
        public string Code { get; set; }
        public string PersonsCode { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public int SematID { get; set; }
        public bool IsActive { get; set; }
        public string Phone1 { get; set; }
        public string NationalCode { get; set; }
        public string EconomicCode { get; set; }
        public string PostalCode { get; set; }
        public int DiscountPatternId { get; set; }
        public string Sharh { get; set; }

        /// <summary>
        /// Runs SP_Persons and joins the JSON rows; no rows gives an empty list.
        /// </summary>
        private static List<PersonsBLL> Read(string ConnectionString, int GetType, string SearchText1, string SearchText2)
        {
            SqlConnection Connection = new SqlConnection(ConnectionString);
            SqlCommand Command = new SqlCommand();
            try
            {
                Connection.Open();
                Command.Connection = Connection;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "SP_Persons";
                Command.Parameters.AddWithValue("@GetType", GetType);
                Command.Parameters.AddWithValue("@SearchText1", SearchText1);
                Command.Parameters.AddWithValue("@SearchText2", SearchText2);

                StringBuilder Result = new StringBuilder();
                SqlDataReader StoredResult = Command.ExecuteReader();
                // The first column of each row is appended in read order, so a JSON array that the
                // procedure returns across several rows is parsed as one text.
                if (!StoredResult.HasRows)
                    Result.Append("[]");
                else
                    while (StoredResult.Read())
                        Result.Append(StoredResult.GetValue(0).ToString());

                return JsonConvert.DeserializeObject<List<PersonsBLL>>(Result.ToString());
            }
            finally
            {
                // This runs after the return value has been deserialised, and also when opening,
                // executing or parsing throws.
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }
        }

        /// <summary>
        /// All persons (GetType 1).
        /// </summary>
        public static List<PersonsBLL> GetList(string ConnectionString)
        {
            return Read(ConnectionString, 1, "", "");
        }

        /// <summary>
        /// Persons whose code contains SearchText1 and whose name contains SearchText2 (GetType 4).
        /// </summary>
        public static List<PersonsBLL> GetList(string ConnectionString, string SearchText1, string SearchText2)
        {
            return Read(ConnectionString, 4, SearchText1, SearchText2);
        }
            /// <summary>
        /// Saves a person with its tafsili account: ID 0 opens a new account under the persons
        /// group (TafsiliLevel1Const._Persons) whose code becomes the person's code; an existing
        /// person's account is renamed with it. Returns the person's ID.
        /// </summary>
        public static int Insert(string ConnectionString, PersonsBLL Entry)
        {
            // An existing account is loaded rather than rebuilt, so the save below changes only
            // its Name. Example: Entry.TafsiliID 12 retrieves account 12, while TafsiliID 0 starts
            // a blank account.
            AccountTafsiliBLL tafsili = Entry.TafsiliID == 0 ? new AccountTafsiliBLL() : AccountTafsiliBLL.Retrieve(ConnectionString, Entry.TafsiliID);
            if (Entry.TafsiliID == 0)
            {
                tafsili.TafsiliLevel1ID = new ShopAcc._00Constant.TafsiliLevel1Const()._Persons;
                // The new account's code also becomes the person's Code and overwrites Entry.Code.
                // This happens whenever TafsiliID is 0, even if Entry.ID already points at a saved
                // person.
                tafsili.Code = AccountTafsiliBLL.GetNewTafsiliCode(ConnectionString, tafsili.TafsiliLevel1ID);
                Entry.Code = tafsili.Code;
            }
            tafsili.Name = Entry.Name;
            // The account is saved before the person so that its ID is known for the Persons row.
            // Whatever AccountTafsiliBLL.Insert returns is stored as the person's TafsiliID.
            Entry.TafsiliID = AccountTafsiliBLL.Insert(ConnectionString, tafsili);

            // ID 0 inserts and returns SCOPE_IDENTITY converted to int. Any other ID updates that
            // row and echoes @ID back, so ExecuteScalar yields the person's ID either way. An
            // UPDATE for an ID that no longer exists still returns that ID.
            string SqlText = Entry.ID == 0
                ? "INSERT INTO Persons (TafsiliID, GroupID, Code, PersonsCode, Name, Address1, Phone1, Mobile1, Mobile2, NationalCode, EconomicCode, PostalCode, DiscountPatternId, SematID, IsActive, Sharh) " +
                  "VALUES (@TafsiliID, @GroupID, @Code, @PersonsCode, @Name, @Address1, @Phone1, @Mobile1, @Mobile2, @NationalCode, @EconomicCode, @PostalCode, @DiscountPatternId, @SematID, @IsActive, @Sharh); SELECT CONVERT(int, SCOPE_IDENTITY())"
                : "UPDATE Persons SET TafsiliID = @TafsiliID, GroupID = @GroupID, Code = @Code, PersonsCode = @PersonsCode, Name = @Name, Address1 = @Address1, Phone1 = @Phone1, Mobile1 = @Mobile1, " +
                  "Mobile2 = @Mobile2, NationalCode = @NationalCode, EconomicCode = @EconomicCode, PostalCode = @PostalCode, DiscountPatternId = @DiscountPatternId, SematID = @SematID, IsActive = @IsActive, Sharh = @Sharh WHERE ID = @ID; SELECT @ID";
            SqlConnection Connection = new SqlConnection(ConnectionString);
            SqlCommand Command = new SqlCommand(SqlText, Connection);
            try
            {
                Connection.Open();
                Command.Parameters.AddWithValue("@ID", Entry.ID);
                Command.Parameters.AddWithValue("@TafsiliID", Entry.TafsiliID);
                Command.Parameters.AddWithValue("@GroupID", Entry.GroupID);
                Command.Parameters.AddWithValue("@SematID", Entry.SematID);
                Command.Parameters.AddWithValue("@DiscountPatternId", Entry.DiscountPatternId);
                Command.Parameters.AddWithValue("@IsActive", Entry.IsActive);
                // Each name must match a PersonsBLL property exactly, because GetProperty looks it
                // up by name; after a rename it returns null and GetValue throws. A null value is
                // sent as an empty string, so these columns store '' rather than NULL.
                string[] texts = { "Code", "PersonsCode", "Name", "Address1", "Phone1", "Mobile1", "Mobile2", "NationalCode", "EconomicCode", "PostalCode", "Sharh" };
                foreach (string name in texts)
                    Command.Parameters.AddWithValue("@" + name, (object)typeof(PersonsBLL).GetProperty(name).GetValue(Entry) ?? "");
                // The ID is written back into Entry, so a second call with the same object updates
                // the row instead of inserting it again.
                Entry.ID = System.Convert.ToInt32(Command.ExecuteScalar());
                return Entry.ID;
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }
        }

        /// <summary>
        /// Deletes a person and its tafsili account.
        /// </summary>
        public static void Delete(string ConnectionString, int ID)
        {
            SqlConnection Connection = new SqlConnection(ConnectionString);
            // The AccountTafsili row goes first because its ID is found through the Persons row,
            // which must still exist at that point. For an ID with no person, the subquery gives
            // NULL, and neither statement removes anything.
            SqlCommand Command = new SqlCommand("DELETE FROM AccountTafsili WHERE ID = (SELECT TafsiliID FROM Persons WHERE ID = @ID); DELETE FROM Persons WHERE ID = @ID", Connection);
            try
            {
                Connection.Open();
                Command.Parameters.AddWithValue("@ID", ID);
                Command.ExecuteNonQuery();
            }
            finally
            {
                if (Connection.State != ConnectionState.Closed)
                    Connection.Close();
            }
        }
    }
}
