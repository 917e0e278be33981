/*
 * Stores one device record: name, bank link, connection kind, IP address and ports, serial number,
 * acceptor and terminal ids, send protocol and an active flag. All methods are static and each
 * opens its own connection from the string it is given, so calls share no state and can run in any
 * order. Reads call the SP_Pos stored procedure, which returns JSON text that Newtonsoft turns
 * into PosBLL objects. Deletes run a plain SQL statement on the Pos table. Inserts and updates go
 * through the LINQ to SQL data context and its Po entity, and the ID property chooses between
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
using ShopAcc._02Definition.DefinitionDAL;
namespace ShopAcc._02Definition.DefinitionBLL
{
public class PosBLL
    {
     /// <summary>
     /// Static and writable, so the value belongs to the class and is shared by every caller rather
     /// than stored per record.
     /// </summary>
     public static int FormsId = 5;
    public int ID { get; set; }
    public string Name { get; set; }
    public int BankTafsiliID { get; set; }
    public int PosCompany { get; set; }
    public int ConnectionKind { get; set; }
    public string IPAddress { get; set; }
    public string ComPort { get; set; }
    public int LanPortNo { get; set; }
    public int ComPortNo { get; set; }
    public int AccountType { get; set; }
    public string SerialNo { get; set; }
    public string AcceptorId { get; set; }
    public string TerminalId { get; set; }
    public int SendProtocol { get; set; }
    public bool IsActive { get; set; }


    /// <summary>
    /// Insert never reads or writes this list. It only holds whatever a Bank field in the JSON from
    /// SP_Pos carries, and stays null when that field is absent.
    /// </summary>
    public List<BankBLL> Bank { get; set; }
    public static List<PosBLL> GetList(string ConnectionString)
    {
        List<PosBLL> _List = new List<PosBLL>();
        SqlConnection connection = new SqlConnection(ConnectionString);
        SqlCommand command = new SqlCommand();
        try
        {
            connection.Open();
            command.Connection = connection;
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = "SP_Pos";
            command.Parameters.AddWithValue("@GetType", 1);
            StringBuilder DataList = new StringBuilder();
            SqlDataReader DataReader;
            DataReader = command.ExecuteReader();
            // With no rows the text would be empty, and Newtonsoft returns null for empty text.
            // Appending "[]" makes the caller get an empty list instead.
            if (DataReader.HasRows == false)
            {
                DataList.Append("[]");
            }
            else
            {
                // Each row's first column is appended in order, so JSON that the server splits
                // over several rows is rejoined into one array before parsing. For example, rows
                // "[{"ID":1}," and "{"ID":2}]" join into a two-item array.
                while (DataReader.Read())
                {
                    DataList.Append(DataReader.GetValue(0).ToString());
                }
            }
            _List = JsonConvert.DeserializeObject<List<PosBLL>>(DataList.ToString());
            return _List;
        }
        finally
        {
            // Runs even when the command or the parsing throws, so the connection opened above is
            // closed on every exit path.
            if (connection.State != ConnectionState.Closed) connection.Close();
        }
    }
    public static List<PosBLL> GetList(string ConnectionString, string SearchText1, string SearchText2)
    {
        List<PosBLL> _List = new List<PosBLL>();
        SqlConnection connection = new SqlConnection(ConnectionString);
        SqlCommand command = new SqlCommand();
        try
        {
            connection.Open();
            command.Connection = connection;
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = "SP_Pos";
            command.Parameters.AddWithValue("@GetType", 3);
            command.Parameters.AddWithValue("@SearchText1", SearchText1);
            command.Parameters.AddWithValue("@SearchText2", SearchText2);
            StringBuilder DataList = new StringBuilder();
            SqlDataReader DataReader;
            DataReader = command.ExecuteReader();
            if (DataReader.HasRows == false)
            {
                DataList.Append("[]");
            }
            else
            {
                while (DataReader.Read())
                {
                    DataList.Append(DataReader.GetValue(0).ToString());
                }
            }
            _List = JsonConvert.DeserializeObject<List<PosBLL>>(DataList.ToString());
            return _List;
        }
        finally
        {
            if (connection.State != ConnectionState.Closed) connection.Close();
        }

    }
    /// <summary>
    /// Removes the row with the given ID using a direct statement. An ID that matches no row
    /// deletes nothing and raises no error.
    /// </summary>
    public static void Delete(string ConnectionString, int ID)
    {
        string DeleteString;
        // ID is an int, so the appended text is a plain number; for example, ID 7 gives DELETE
        // FROM Pos WHERE ID = 7.
        DeleteString = "DELETE FROM Pos WHERE ID = " + ID;
        SqlConnection connection = new SqlConnection(ConnectionString);
        SqlCommand command = new SqlCommand();
        command.Connection = connection;
        if (connection.State != ConnectionState.Open) connection.Open();
        command.CommandType = CommandType.Text;
        command.CommandText = DeleteString;
        command.ExecuteNonQuery();
        if (connection.State != ConnectionState.Closed) connection.Close();
    }
    /// <summary>
    /// Both inserts and updates. ID 0 adds a new row, any other ID edits that row, and either way
    /// the row's ID is returned.
    /// </summary>
    public static int Insert(string ConnectionString, PosBLL Entry)
    {
        if (Entry.ID == 0)
        {
            DefinitionUpdateDBDataContext Do = new DefinitionUpdateDBDataContext(ConnectionString);
            Do.Connection.ConnectionString = ConnectionString;
            // Copies every scalar property onto a new entity. ID and Bank are not copied.
            Po rec = new Po
            {
                Name = Entry.Name,
                ConnectionKind = Entry.ConnectionKind,
                BankTafsiliID = Entry.BankTafsiliID,
                PosCompany = Entry.PosCompany,
                IPAddress = Entry.IPAddress,  
                ComPort = Entry.ComPort,
                LanPortNo = Entry.LanPortNo,
                ComPortNo = Entry.ComPortNo,
                AccountType = Entry.AccountType,
                AcceptorId = Entry.AcceptorId, 
                SerialNo = Entry.SerialNo,
                TerminalId = Entry.TerminalId,
                SendProtocol = Entry.SendProtocol,
                IsActive = Entry.IsActive
            };
            Do.Pos.InsertOnSubmit(rec);
            // rec.ID is read only after SubmitChanges, so any key the database generated for the
            // new row is what gets returned.
            Do.SubmitChanges();
            return rec.ID;
        }
        else
        {
            DefinitionUpdateDBDataContext Do = new DefinitionUpdateDBDataContext(ConnectionString);
            Do.Connection.ConnectionString = ConnectionString;
            // Single throws when no row, or more than one row, has this ID, so updating a missing
            // record fails instead of creating one.
            Po rec = Do.Pos.Single(p1 => p1.ID == Entry.ID);
            // Reassigns the value the lookup just matched on, so the key does not change.
            rec.ID = Entry.ID;
            rec.Name = Entry.Name;
            rec.ConnectionKind = Entry.ConnectionKind;
            rec.BankTafsiliID = Entry.BankTafsiliID;
            rec.PosCompany = Entry.PosCompany;
            rec.IPAddress = Entry.IPAddress;  
            rec.ComPort = Entry.ComPort;
            rec.LanPortNo = Entry.LanPortNo;
            rec.ComPortNo = Entry.ComPortNo;
            rec.AccountType = Entry.AccountType;
            rec.AcceptorId = Entry.AcceptorId; 
            rec.SerialNo = Entry.SerialNo;
            rec.TerminalId = Entry.TerminalId;
            rec.SendProtocol = Entry.SendProtocol;
            rec.IsActive = Entry.IsActive;
            // LINQ to SQL tracks the fetched entity and writes only the properties whose values
            // changed.
            Do.SubmitChanges();
            return rec.ID;
        }

    }
}
}
