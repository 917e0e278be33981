/*
 * Brings a main SQL Server database and a separate site database up to the schema the application
 * expects, and can also create a new database or restore one from a backup file. New tables are
 * described as DataTable templates that CreateTABLE turns into CREATE TABLE text, and later
 * columns are added one ALTER TABLE at a time; each statement gets a fresh connection, and the add
 * helpers catch and drop every exception, so the same update can be run again over an existing
 * schema. After the schema steps, stored procedures are dropped and recreated from folders of .sql
 * files that are split on GO lines, with a literal database name in them replaced by the
 * configured one. The shared state is three static strings that GetConnection fills from
 * ConnectionBLL; methods that read them without calling it see empty strings until some earlier
 * call has filled them. Application.DoEvents runs between groups of steps so the WinForms window
 * keeps processing messages during the long synchronous update.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls;
using System.Data.SqlClient;
using System.Data;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using System.Text.RegularExpressions;

namespace ShopAcc._01System.SystemBLL
{
    /// <summary>
    /// Has only static members, so the three fields below are shared by every caller in the process
    /// rather than held per instance.
    /// </summary>
    public class UpdateDataBase
    {
        /// <summary>
        /// Filled by GetConnection from the saved settings and read by the AddColumn and
        /// AddColumnNotNull overloads and by DropColumn; CreateDatabase, ExecuteScript, AddTable,
        /// LogTables and UpdateDB each take a parameter of the same name, which hides this field
        /// inside those methods.
        /// </summary>
        static string ConnectionString = "";
        /// <summary>
        /// Stays an empty string until GetConnection succeeds at least once; read by ExecuteScript
        /// as the replacement name.
        /// </summary>
        static string DatabaseName = "";

        /// <summary>
        /// Read by ExecuteScriptSite as the replacement name; it is assigned only in GetConnection,
        /// so UpdateSiteDB uses whatever an earlier call left here.
        /// </summary>
        static string SiteDatabaseName = "";

        /// <summary>
        /// Reloads the three static fields from ConnectionBLL.Get on every call. If Get or a
        /// property read throws, the exception is dropped: fields assigned before the failure keep
        /// their new values, and the rest keep the values from the last successful call or their
        /// initial empty strings. AddColumn and the AddColumnNotNull overloads call this before
        /// every statement, so a settings change made between two columns is picked up.
        /// </summary>
        static void GetConnection()
        {
            try
            {

                ConnectionBLL ConnectionObj = new ConnectionBLL();
                ConnectionObj = ConnectionBLL.Get();
                ConnectionString = ConnectionObj.ConnectionString;
                DatabaseName = ConnectionObj.DatabaseName;
                SiteDatabaseName = ConnectionObj.SiteDatabaseName;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Creates the database, then fills it from two script folders over a connection string
        /// whose InitialCatalog is replaced with the new name. Any exception ends the method
        /// quietly. If CREATE DATABASE fails, for example because the name already exists, no
        /// script runs. If the first script folder is missing, the exception ExecuteScript throws
        /// lands in this catch, and the procedure folder is skipped as well.
        /// </summary>
        public static void CreateDatabase(string ConnectionString, string dbName)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            try
            {
                // Open the connection.
                conn.Open();

                // Set up the command object used to create the database.
                SqlCommand comm = conn.CreateCommand();
                // Doubling ] keeps a name that contains ] inside the bracketed identifier: dbName
                // Shop]1 becomes [Shop]]1].
                comm.CommandText = "CREATE DATABASE [" + dbName.Replace("]", "]]") + "]";
                comm.ExecuteNonQuery();
                // A new database gets its base tables and first data, and the procedures UpdateDB calls first.
                string dbConnection = new SqlConnectionStringBuilder(ConnectionString) { InitialCatalog = dbName }.ConnectionString;
                // The database folder runs before the procedure folder. ExecuteScript handles an
                // error inside a single file itself, so a failing file does not stop the later
                // files or the second folder.
                ExecuteScript(dbConnection, Application.StartupPath + "\\Script\\Database\\");
                ExecuteScript(dbConnection, Application.StartupPath + "\\Script\\StoreProcedure\\Create\\");
            }
            catch
            {
                // Do nothing.
            }
            finally
            {
                // Close the connection if it is open.
                if (conn.State == ConnectionState.Open) { conn.Close(); }
            }
        }

        /// <summary>
        /// Runs each .sql file found directly in FilePath against ConnectionString, one new
        /// connection per file; subfolders are not searched for scripts. FilePath must end in a
        /// path separator, because the full file name is built by plain concatenation, and every
        /// caller passes a path ending in a backslash. Files run in the order GetFiles returns
        /// them, with no sort.
        /// </summary>
        static void ExecuteScript(string ConnectionString,string FilePath)
        {
            // This is the first call that touches FilePath, so a missing folder throws here,
            // outside the per-file try, and the exception leaves the method to its caller.
            int filesCount = Directory.GetFiles(FilePath, "*", SearchOption.AllDirectories).Length;

            DirectoryInfo d = new DirectoryInfo(FilePath);

            // Only *.sql files in the top folder are taken; other files in the folder are ignored.
            FileInfo[] Files = d.GetFiles("*.sql");

            foreach (FileInfo file in Files)
            {
                // Each file gets its own connection, opened inside the try and closed in finally
                // before the next file starts.
                SqlConnection conn = new SqlConnection(ConnectionString);

                try
                {
                    conn.Open();
                    string fileFullName = FilePath + file.Name;


                    // ReadAllText detects the encoding from a byte order mark and otherwise reads
                    // the file as UTF-8.
                    string script = File.ReadAllText(fileFullName);

                    // Scripts are written against the literal database name CalsatoAccounting.
                    // Every occurrence of that text, including any inside procedure bodies, is
                    // replaced with the configured name. DatabaseName is only filled by
                    // GetConnection, so a caller that has not run it yet replaces with an empty
                    // string.
                    script = script.Replace("CalsatoAccounting", DatabaseName);


                    // split script on GO command
                    IEnumerable<string> commandStrings = Regex.Split(script, @"^\s*GO\s*$",
                                             RegexOptions.Multiline | RegexOptions.IgnoreCase);


                    // Multiline makes ^ and $ match at line breaks, so only a line that holds GO
                    // alone, in any letter case and with optional surrounding spaces, separates
                    // batches. A line such as GO 5 stays inside its batch. Example: "CREATE PROC a
                    // AS SELECT 1\nGO\nCREATE PROC b AS SELECT 2" gives two batches, which run in
                    // file order.
                    foreach (string commandString in commandStrings)
                    {
                        // Splitting leaves empty or whitespace-only pieces, for example before a
                        // GO on the first line or after a final GO, and these are skipped so that
                        // no empty batch is sent.
                        if (commandString.Trim() != "")
                        {
                            // Batches run in order on one connection with the default 30-second
                            // command timeout. The first batch that throws jumps to the catch, so
                            // the rest of that file is skipped while the batches already run stay
                            // applied.
                            new SqlCommand(commandString, conn).ExecuteNonQuery();

                        }
                    }

                }
                catch
                {
                }
                finally
                {
                    // Close also runs when Open failed; closing a connection that never opened
                    // does nothing.
                    conn.Close();
                }

            }
        }

        /// <summary>
        /// Same loop as ExecuteScript, used for the site database's procedure folders. The two
        /// methods differ only in which literal name is replaced and which static field supplies
        /// the new name. A missing folder throws out of this method in the same way, and a failing
        /// batch skips the rest of its file.
        /// </summary>
        static void ExecuteScriptSite(string ConnectionString, string FilePath)
        {
            int filesCount = Directory.GetFiles(FilePath, "*", SearchOption.AllDirectories).Length;

            DirectoryInfo d = new DirectoryInfo(FilePath);

            FileInfo[] Files = d.GetFiles("*.sql");

            foreach (FileInfo file in Files)
            {
                // Fresh connection per site script file, closed in finally.
                SqlConnection conn = new SqlConnection(ConnectionString);

                try
                {
                    conn.Open();
                    string fileFullName = FilePath + file.Name;


                    string script = File.ReadAllText(fileFullName);

                    // Same substitution for site scripts: the literal calsato_Shop1 becomes the
                    // configured site database name, taken from the static field that
                    // GetConnection fills.
                    script = script.Replace("calsato_Shop1", SiteDatabaseName);


                    // split script on GO command
                    IEnumerable<string> commandStrings = Regex.Split(script, @"^\s*GO\s*$",
                                             RegexOptions.Multiline | RegexOptions.IgnoreCase);


                    foreach (string commandString in commandStrings)
                    {
                        if (commandString.Trim() != "")
                        {
                            // A failing batch ends this file's run; earlier batches of the file
                            // stay applied, and later files still run.
                            new SqlCommand(commandString, conn).ExecuteNonQuery();

                        }
                    }

                }
                catch
                {
                }
                finally
                {
                    // Close also runs when Open failed, so the next file starts cleanly on its own
                    // connection.
                    conn.Close();
                }

            }
        }


        /// <summary>
        /// Turns a DataTable's columns into one CREATE TABLE statement. Each column adds its
        /// bracketed name, a SQL type from the switch, an optional IDENTITY and NOT NULL, and a
        /// trailing comma that the primary key clause then follows. The key clause names a column
        /// called ID, so the DataTable must contain one. The table name is inserted without
        /// brackets and must be a plain identifier. Example with dtIDLong and table X: CREATE TABLE
        /// [dbo].X( [ID]  bigint  IDENTITY(1,1)  NOT NULL ,CONSTRAINT [PK_X] PRIMARY KEY CLUSTERED
        /// ([ID] ASC) ...
        /// </summary>
        static string CreateTABLE(string tableName, System.Data.DataTable table)
        {
            string sqlsc;
            sqlsc = "CREATE TABLE [dbo]." + tableName + "(";
            for (int i = 0; i < table.Columns.Count; i++)
            {
                sqlsc += "\n [" + table.Columns[i].ColumnName + "] ";
                // The match is on the CLR type's full name; typeof(long) gives System.Int64 and
                // therefore bigint.
                string columnType = table.Columns[i].DataType.ToString();
                switch (columnType)
                {
                    case "System.Int32":
                        sqlsc += " int ";
                        break;
                    case "System.Int64":
                        sqlsc += " bigint ";
                        break;
                    case "System.Int16":
                        sqlsc += " smallint";
                        break;
                    case "System.Byte":
                        sqlsc += " tinyint";
                        break;
                    // A decimal with no precision or scale takes SQL Server's default of
                    // decimal(18,0), which stores no fractional digits.
                    case "System.Decimal":
                        sqlsc += " decimal ";
                        break;
                    case "System.DateTime":
                        sqlsc += " datetime ";
                        break;
                    // System.Single is the C# float, and it maps to SQL float, which SQL Server
                    // stores with 53-bit precision.
                    case "System.Single":
                        sqlsc += " float ";
                        break;
                    case "System.Boolean":
                        sqlsc += " bit ";
                        break;
                    default:
                        // Every other type, strings included, becomes nvarchar.
                        // DataColumn.MaxLength is -1 unless it is set, so string columns such as
                        // the date column of dtCasBatele become nvarchar(max); a column with
                        // MaxLength 50 would become nvarchar(50).
                        sqlsc += string.Format(" nvarchar({0}) ", table.Columns[i].MaxLength == -1 ? "max" : table.Columns[i].MaxLength.ToString());

                        break;
                }
                // The seed and step come from the DataColumn. Every builder in this class uses 1
                // and 1, so IDs run 1, 2, 3 and so on.
                if (table.Columns[i].AutoIncrement)
                    sqlsc += " IDENTITY(" + table.Columns[i].AutoIncrementSeed.ToString() + "," + table.Columns[i].AutoIncrementStep.ToString() + ") ";
                // Setting DataTable.PrimaryKey clears AllowDBNull on the ID column, so ID gets NOT
                // NULL, which the clustered primary key requires. Other columns allow nulls by
                // default and get no NOT NULL.
                if (!table.Columns[i].AllowDBNull)
                    sqlsc += " NOT NULL ";
                // Every column, including the last, ends with a comma, because the constraint
                // clause is appended after it.
                sqlsc += ",";
            }
            // The closing parenthesis of the column list sits inside this string, after the first
            // ON[PRIMARY]. The final ON[PRIMARY] places the table on the PRIMARY filegroup.
            string PathSql = "CONSTRAINT [PK_" + tableName + "] PRIMARY KEY CLUSTERED ([ID] ASC) WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
            string Sqltext;
            Sqltext = sqlsc + PathSql;

            return Sqltext;
        }


        /// <summary>
        /// Runs CreateTABLE's statement on its own connection. When the table already exists, or
        /// the statement fails for any other reason, the exception is dropped. UpdateDB can
        /// therefore call this on every run, and an existing table keeps its current columns; the
        /// AddColumn calls that follow add whatever is missing.
        /// </summary>
        static void AddTable(string ConnectionString, string TableName, System.Data.DataTable table)
        {

            SqlConnection PathSqlCon = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();

            try
            {

                PathSqlCon.Open();
                Cmd.Connection = PathSqlCon;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = CreateTABLE(TableName, table);
                Cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                PathSqlCon.Close();
            }
        }
        /// <summary>
        /// Adds one nullable column in the database named by the stored settings. It reloads those
        /// settings with GetConnection and uses the static ConnectionString, not a connection
        /// string from its caller. SQL Server rejects the ALTER when the column already exists, and
        /// that error is dropped, so repeated runs add only what is missing. The type text goes
        /// into the statement as given, for example NVARCHAR(50) or decimal(18, 2).
        /// </summary>
        static void AddColumn(string TableName, string ColumnName, string type)
        {
            GetConnection();
            SqlConnection PathSqlCon = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();
            try
            {
                PathSqlCon.Open();
                // The default 0 applies to every type passed in. Because the column allows NULL,
                // rows already in the table get NULL rather than 0, and the default only fills
                // later inserts that leave the column out. On an NVARCHAR column the 0 becomes the
                // text '0', and on a datetime column it becomes 1900-01-01.
                string Sqltext = "ALTER TABLE [" + TableName + "] add [" + ColumnName + "] " + type + " default 0 NULL";
                Cmd.Connection = PathSqlCon;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = Sqltext;
                Cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                PathSqlCon.Close();
            }





        }

        /// <summary>
        /// Builds the same statement as AddColumn but runs it on the connection string the caller
        /// passes, without touching the static fields; UpdateSiteDB uses it so that site columns go
        /// to the site database.
        /// </summary>
        static void AddColumnSite(string SiteConnectionString, string TableName, string ColumnName, string type)
        {

            SqlConnection PathSqlCon = new SqlConnection(SiteConnectionString);
            SqlCommand Cmd = new SqlCommand();
            try
            {
                PathSqlCon.Open();
                // Same nullable default-0 rule as AddColumn: existing rows get NULL, and later
                // inserts that omit the column get 0.
                string Sqltext = "ALTER TABLE [" + TableName + "] add [" + ColumnName + "] " + type + " default 0 NULL";
                Cmd.Connection = PathSqlCon;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = Sqltext;
                Cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                PathSqlCon.Close();
            }





        }

        /// <summary>
        /// NOT NULL form with default 0. Because the new column cannot hold NULL, SQL Server writes
        /// the default into every existing row; adding DocRefrence.UserID sets it to 0 in all
        /// current rows. If the type cannot take 0, the ALTER fails and the error is dropped.
        /// </summary>
        static void AddColumnNotNull(string TableName, string ColumnName, string type)
        {
            GetConnection();
            SqlConnection PathSqlCon = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();
            try
            {
                PathSqlCon.Open();
                string Sqltext = "ALTER TABLE [" + TableName + "] add [" + ColumnName + "] " + type + " default 0 not null";
                Cmd.Connection = PathSqlCon;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = Sqltext;
                Cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                PathSqlCon.Close();
            }





        }

        /// <summary>
        /// Integer-default form. Example: AddColumnNotNull("Pos", "IsActive", "bit", 1) builds
        /// ALTER TABLE [Pos] add [IsActive] bit default 1 not null, and every existing Pos row gets
        /// 1.
        /// </summary>
        static void AddColumnNotNull(string TableName, string ColumnName, string type, int defValue)
        {
            GetConnection();
            SqlConnection PathSqlCon = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();
            try
            {
                PathSqlCon.Open();
                string Sqltext = "ALTER TABLE [" + TableName + "] add [" + ColumnName + "] " + type + " default " + defValue.ToString() + " not null";
                Cmd.Connection = PathSqlCon;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = Sqltext;
                Cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                PathSqlCon.Close();
            }





        }

        /// <summary>
        /// String-default form. defValue is inserted as raw SQL text, not quoted, so a caller who
        /// wants a text literal must include the quotes. With "1401" on an NVARCHAR(4) column the
        /// statement reads default 1401 not null, and SQL Server converts the number to the text
        /// 1401 for existing rows.
        /// </summary>
        static void AddColumnNotNull(string TableName, string ColumnName, string type, string defValue)
        {
            GetConnection();
            SqlConnection PathSqlCon = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();
            try
            {
                PathSqlCon.Open();
                string Sqltext = "ALTER TABLE [" + TableName + "] add [" + ColumnName + "] " + type + " default " + defValue + " not null";
                Cmd.Connection = PathSqlCon;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = Sqltext;
                Cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                PathSqlCon.Close();
            }





        }

        /// <summary>
        /// Drops one column in the database of the static ConnectionString. It does not call
        /// GetConnection, so it relies on an earlier call having filled that field. While the field
        /// is still empty, Open throws, the error is dropped, and the table stays unchanged.
        /// </summary>
        static void DropColumn(string TableName, string ColumnName)
        {
            SqlConnection PathSqlCon = new SqlConnection(ConnectionString);
            SqlCommand Cmd = new SqlCommand();

            try
            {
                PathSqlCon.Open();
                string Sqltext = "ALTER TABLE [" + TableName + "] DROP COLUMN [" + ColumnName + "] ";
                Cmd.Connection = PathSqlCon;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = Sqltext;
                Cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                PathSqlCon.Close();
            }

        }

        /// <summary>
        /// Template for the CasBatele table: an auto-numbered int ID plus six nullable columns.
        /// Through CreateTABLE, date becomes nvarchar(max), the int columns become int, and isRead
        /// becomes bit. The DataTable holds schema only and no rows.
        /// </summary>
        static DataTable dtCasBatele()
        {
            DataTable table = new DataTable();
            table.Clear();
            DataColumn ID = new DataColumn();
            ID.DataType = System.Type.GetType("System.Int32");
            ID.ColumnName = "ID";
            ID.AutoIncrement = true;
            ID.AutoIncrementSeed = 1;
            ID.AutoIncrementStep = 1;
            // CreateTABLE does not read ReadOnly or Unique; the key in SQL Server comes from its
            // fixed PRIMARY KEY clause on ID.
            ID.ReadOnly = true;
            ID.Unique = true;
            table.Columns.Add(ID);

            table.Columns.Add("date", typeof(string));
            table.Columns.Add("receiptNumber", typeof(int));
            table.Columns.Add("sceleId", typeof(int));
            table.Columns.Add("totalPrice", typeof(int));
            table.Columns.Add("transactionNumber", typeof(int));
            table.Columns.Add("isRead", typeof(bool));





            table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
            return table;
        }

        /// <summary>
        /// Template for FormsTable: int ID, MenuId and Code as int, and Name and Caption as
        /// nvarchar(max).
        /// </summary>
        static DataTable dtFormsTable()
        {
            DataTable table = new DataTable();
            table.Clear();
            DataColumn ID = new DataColumn();
            ID.DataType = System.Type.GetType("System.Int32");
            ID.ColumnName = "ID";
            ID.AutoIncrement = true;
            ID.AutoIncrementSeed = 1;
            ID.AutoIncrementStep = 1;
            ID.ReadOnly = true;
            ID.Unique = true;
            table.Columns.Add(ID);

            table.Columns.Add("MenuId", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Caption", typeof(string));
            table.Columns.Add("Code", typeof(int));




            table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
            return table;
        }

        /// <summary>
        /// Template for ControlsTable: int ID, Code as int, and Name, Caption and ControlKind as
        /// nvarchar(max).
        /// </summary>
        static DataTable dtControlsTable()
        {
            DataTable table = new DataTable();
            table.Clear();
            DataColumn ID = new DataColumn();
            ID.DataType = System.Type.GetType("System.Int32");
            ID.ColumnName = "ID";
            ID.AutoIncrement = true;
            ID.AutoIncrementSeed = 1;
            ID.AutoIncrementStep = 1;
            ID.ReadOnly = true;
            ID.Unique = true;
            table.Columns.Add(ID);

            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Caption", typeof(string));
            table.Columns.Add("Code", typeof(int));
            table.Columns.Add("ControlKind", typeof(string));



            table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
            return table;
        }
        /// <summary>
        /// Template for FormDesign: int ID plus two int columns, FormCode and ControlCode.
        /// </summary>
        static DataTable dtFormDesign()
        {
            DataTable table = new DataTable();
            table.Clear();
            DataColumn ID = new DataColumn();
            ID.DataType = System.Type.GetType("System.Int32");
            ID.ColumnName = "ID";
            ID.AutoIncrement = true;
            ID.AutoIncrementSeed = 1;
            ID.AutoIncrementStep = 1;
            ID.ReadOnly = true;
            ID.Unique = true;
            table.Columns.Add(ID);

            table.Columns.Add("FormCode", typeof(int));
            table.Columns.Add("ControlCode", typeof(int));



            table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
            return table;
        }

        /// <summary>
        /// Code is a string here, so it becomes nvarchar(max), unlike the int Code columns of
        /// dtFormsTable and dtControlsTable.
        /// </summary>
        static DataTable dtPersonsGroup()
        {
            DataTable table = new DataTable();
            table.Clear();
            DataColumn ID = new DataColumn();
            ID.DataType = System.Type.GetType("System.Int32");
            ID.ColumnName = "ID";
            ID.AutoIncrement = true;
            ID.AutoIncrementSeed = 1;
            ID.AutoIncrementStep = 1;
            ID.ReadOnly = true;
            ID.Unique = true;
            table.Columns.Add(ID);

            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("PersonsKind", typeof(int));


            table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
            return table;
        }
        /// <summary>
        /// Uses a 64-bit ID, so ID becomes bigint. KardexID also becomes bigint, the float columns
        /// become SQL float, and IsAnbarIn becomes bit. UpdateDB then adds four money columns to
        /// this table with AddColumn, so a newly created table and an older one end up with the
        /// same columns.
        /// </summary>
        static DataTable dtAnbarGardani()
        {
            DataTable table = new DataTable();
            table.Clear();
            DataColumn ID = new DataColumn();
            ID.DataType = System.Type.GetType("System.Int64");
            ID.ColumnName = "ID";
            ID.AutoIncrement = true;
            ID.AutoIncrementSeed = 1;
            ID.AutoIncrementStep = 1;
            ID.ReadOnly = true;
            ID.Unique = true;
            table.Columns.Add(ID);

            table.Columns.Add("KardexID", typeof(long));
            table.Columns.Add("CommodityID", typeof(int));
            table.Columns.Add("AnbarTafsiliID", typeof(int));
            table.Columns.Add("DetailID", typeof(int));
            table.Columns.Add("SystemMojudi", typeof(float));
            table.Columns.Add("RealMojudi", typeof(float));
            table.Columns.Add("DiffMojudi", typeof(float));
            table.Columns.Add("IsAnbarIn", typeof(bool));
            table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
            return table;
        }
        /// <summary>
        /// bigint ID and one int column; Product's two money columns are added afterwards in
        /// UpdateDB.
        /// </summary>
        static DataTable dtProduct()
        {
            DataTable table = new DataTable();
            table.Clear();
            DataColumn ID = new DataColumn();
            ID.DataType = System.Type.GetType("System.Int64");
            ID.ColumnName = "ID";
            ID.AutoIncrement = true;
            ID.AutoIncrementSeed = 1;
            ID.AutoIncrementStep = 1;
            ID.ReadOnly = true;
            ID.Unique = true;
            table.Columns.Add(ID);
            table.Columns.Add("CommodityID", typeof(int));



            table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
            return table;
        }

        /// <summary>
        /// ProductID is long, so it becomes bigint, the same type as Product's ID. Quantity is
        /// added later in UpdateDB as decimal(18, 2).
        /// </summary>
        static DataTable dtProductDetail()
        {
            DataTable table = new DataTable();
            table.Clear();
            DataColumn ID = new DataColumn();
            ID.DataType = System.Type.GetType("System.Int64");
            ID.ColumnName = "ID";
            ID.AutoIncrement = true;
            ID.AutoIncrementSeed = 1;
            ID.AutoIncrementStep = 1;
            ID.ReadOnly = true;
            ID.Unique = true;
            table.Columns.Add(ID);
            table.Columns.Add("ProductID", typeof(long));
            table.Columns.Add("DetailID", typeof(int));
            table.Columns.Add("CommodityID", typeof(int));


            table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
            return table;
        }

        /// <summary>
        /// Template with only an int ID, used for tables whose other columns all come from
        /// AddColumn or AddColumnSite.
        /// </summary>
        static DataTable dtIDInt()
        {
            DataTable table = new DataTable();
            table.Clear();
            DataColumn ID = new DataColumn();
            ID.DataType = System.Type.GetType("System.Int32");
            ID.ColumnName = "ID";
            ID.AutoIncrement = true;
            ID.AutoIncrementSeed = 1;
            ID.AutoIncrementStep = 1;
            ID.ReadOnly = true;
            ID.Unique = true;
            table.Columns.Add(ID);



            table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
            return table;
        }

        /// <summary>
        /// Template with only a bigint ID, used for the log tables and most site tables.
        /// </summary>
        static DataTable dtIDLong()
        {
            DataTable table = new DataTable();
            table.Clear();
            DataColumn ID = new DataColumn();
            ID.DataType = System.Type.GetType("System.Int64");
            ID.ColumnName = "ID";
            ID.AutoIncrement = true;
            ID.AutoIncrementSeed = 1;
            ID.AutoIncrementStep = 1;
            ID.ReadOnly = true;
            ID.Unique = true;
            table.Columns.Add(ID);

            table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
            return table;
        }



        /// <summary>
        /// Fills the static connection string, takes the object AccountMoeinBLL.Retrieve returns
        /// for 23, sets its Name to a fixed text and passes it to AccountMoeinBLL.Insert; what
        /// Insert does with it is decided in that class. There is no try block here. An exception
        /// from Retrieve or Insert, or a null result from Retrieve, which throws when Name is set,
        /// leaves UpdateDB before any table work.
        /// </summary>
        static void UpdateAccountMoein()
        {
            GetConnection();
            AccountMoeinBLL MyAccountMoein = new AccountMoeinBLL();
            MyAccountMoein = AccountMoeinBLL.Retrieve(ConnectionString, 23);
            MyAccountMoein.Name = "سپرده ها و ودایع";
            AccountMoeinBLL.Insert(ConnectionString, MyAccountMoein);
        }


        /// <summary>
        /// Creates the log tables, each starting from dtIDLong, and adds their columns. The
        /// ConnectionString parameter reaches AddTable only. AddColumn reloads the stored settings
        /// on each call and writes to that database, so tables and columns land in the same
        /// database only when both point to it. Each AddColumn call opens a new connection and
        /// re-reads the settings.
        /// </summary>
        static void LogTables(string ConnectionString)
        {
            //Table CalsatoLog
            AddTable(ConnectionString, "CalsatoLog", dtIDLong());
            AddColumn("CalsatoLog", "DocTypeID", "int");
            AddColumn("CalsatoLog", "LogKind", "NVARCHAR(50)");
            AddColumn("CalsatoLog", "LogDate", "nvarchar(10)");
            AddColumn("CalsatoLog", "LogTime", "NVARCHAR(50)");
            AddColumn("CalsatoLog", "LogDateTime", "datetime");
            AddColumn("CalsatoLog", "UserID", "int");
            AddColumn("CalsatoLog", "TableName", "NVARCHAR(50)");
            AddColumn("CalsatoLog", "RowID", "bigint");
            AddColumn("CalsatoLog", "DocOrderYear", "int");
            
            // Processes pending window messages so the UI repaints between table groups; the work
            // itself stays on the calling thread.
            Application.DoEvents();

            //Table DocRefrenceLog
            AddTable(ConnectionString, "DocRefrenceLog", dtIDLong());
            AddColumn("DocRefrenceLog", "LogID", "bigint");
            AddColumn("DocRefrenceLog", "MarkazID", "int");
            AddColumn("DocRefrenceLog", "DocTypeID", "int");
            AddColumn("DocRefrenceLog", "FactorType", "bit");
            AddColumn("DocRefrenceLog", "SalMali", "NVARCHAR(4)");
            AddColumn("DocRefrenceLog", "RecordDate", "NVARCHAR(10)");
            AddColumn("DocRefrenceLog", "RecordTime", "NVARCHAR(50)");
            AddColumn("DocRefrenceLog", "Sharh", "NVARCHAR(MAX)");
            AddColumn("DocRefrenceLog", "OrderYear", "int");
            AddColumn("DocRefrenceLog", "OrderDay", "int");
            AddColumn("DocRefrenceLog", "OrderSalMali", "int");
            AddColumn("DocRefrenceLog", "IsDeleted", "bit");
            AddColumn("DocRefrenceLog", "UserID", "int");
            AddColumn("DocRefrenceLog", "RecordDateTime", "datetime");

            Application.DoEvents();
            
        
            //Table DocumentLog
            AddTable(ConnectionString, "DocumentLog", dtIDLong());
            AddColumn("DocumentLog", "DocRefrenceID", "bigint");
            AddColumn("DocumentLog", "DocTypeID", "int");
            AddColumn("DocumentLog", "IsReturnDoc", "bit");
            AddColumn("DocumentLog", "Sharh", "NVARCHAR(MAX)");



            //Table DocumentDetailLog
            AddTable(ConnectionString, "DocumentDetailLog", dtIDLong());
            AddColumn("DocumentDetailLog", "DocID", "bigint");
            AddColumn("DocumentDetailLog", "DetailID", "int");
            AddColumn("DocumentDetailLog", "MoeinID", "int");
            AddColumn("DocumentDetailLog", "TafsiliID", "int");
            AddColumn("DocumentDetailLog", "DebitPrice", "money");
            AddColumn("DocumentDetailLog", "CreditPrice", "money");
            AddColumn("DocumentDetailLog", "Sharh", "NVARCHAR(MAX)");


            //Table FactorLog
            AddTable(ConnectionString, "FactorLog", dtIDLong());
            // FactorLog includes the columns UpdateDB adds to Factor, such as ScaleId,
            // receiptNumber, TasvieDate, MealID and OutGo, but here they are all nullable through
            // AddColumn, while Factor.OutGo is added as NOT NULL.
            AddColumn("FactorLog", "DocRefrenceID", "bigint");
            AddColumn("FactorLog", "DocTypeID", "int");
            AddColumn("FactorLog", "FactorNo", "NVARCHAR(50)");
            AddColumn("FactorLog", "FactorDate", "NVARCHAR(10)");
            AddColumn("FactorLog", "IsReturnFactor", "bit");
            AddColumn("FactorLog", "IsPishFactor", "bit");
            AddColumn("FactorLog", "IsAghsati", "bit");
            AddColumn("FactorLog", "IsSiteSale", "bit");
            AddColumn("FactorLog", "IsAppSale", "bit");
            AddColumn("FactorLog", "IsMajor", "bit");
            AddColumn("FactorLog", "IsHamkar", "bit");
            AddColumn("FactorLog", "AnbarTafsiliID", "int");
            AddColumn("FactorLog", "TarafTafsiliID", "int");
            AddColumn("FactorLog", "VisitorTafsiliID", "int");
            AddColumn("FactorLog", "DeliveryTafsiliID", "int");
            AddColumn("FactorLog", "CashTafsiliID", "int");
            AddColumn("FactorLog", "PosID", "int");
            AddColumn("FactorLog", "FactorDiscount", "money");
            AddColumn("FactorLog", "TotalDiscount", "money");
            AddColumn("FactorLog", "DiscountTax", "money");
            AddColumn("FactorLog", "TotalTax", "money");
            AddColumn("FactorLog", "TotalPrice", "money");
            AddColumn("FactorLog", "PayablePrice", "money");
            AddColumn("FactorLog", "Sharh", "nvarchar(MAX)");
            AddColumn("FactorLog", "Delivered", "bit");
            AddColumn("FactorLog", "PayedPrice", "money");
            AddColumn("FactorLog", "ScaleId", "nvarchar(50)");
            AddColumn("FactorLog", "receiptNumber", "nvarchar(255)");
            AddColumn("FactorLog", "TasvieDate", "nvarchar(10)");
            AddColumn("FactorLog", "MealID", "int");
            AddColumn("FactorLog", "OutGo", "bit");


            //Table FactorDetailLog
            AddTable(ConnectionString, "FactorDetailLog", dtIDLong());
            AddColumn("FactorDetailLog", "FactorID", "bigint");
            AddColumn("FactorDetailLog", "DetailID", "int");
            AddColumn("FactorDetailLog", "CommodityID", "int");
            AddColumn("FactorDetailLog", "KharidPrice", "money");
            AddColumn("FactorDetailLog", "SalePrice", "money");
            AddColumn("FactorDetailLog", "MajorPrice", "money");
            AddColumn("FactorDetailLog", "HamkarPrice", "money");
            AddColumn("FactorDetailLog", "RowTax", "money");
            AddColumn("FactorDetailLog", "RowDiscount", "money");
            AddColumn("FactorDetailLog", "Quantity", "float");
            AddColumn("FactorDetailLog", "RowTotalPrice", "money");
            AddColumn("FactorDetailLog", "RowPayablePrice", "money");
            AddColumn("FactorDetailLog", "TotalDiscountDetail", "money");
            AddColumn("FactorDetailLog", "TotalTaxDetail", "money");
            AddColumn("FactorDetailLog", "FixPrice", "money");
            AddColumn("FactorDetailLog", "IsTax", "bit");
            AddColumn("FactorDetailLog", "SizeID", "int");
            AddColumn("FactorDetailLog", "ColorID", "int");
            AddColumn("FactorDetailLog", "IsAwared", "bit");
            AddColumn("FactorDetailLog", "Sharh", "nvarchar(255)");


            //Table KardexLog
            AddTable(ConnectionString, "KardexLog", dtIDLong());
            AddColumn("KardexLog", "DocRefrenceID", "bigint");
            AddColumn("KardexLog", "DocTypeID", "int");
            AddColumn("KardexLog", "Sharh", "nvarchar(MAX)");
            AddColumn("KardexLog", "IsMovaghat", "bit");


            //Table KardexDetailLog
            AddTable(ConnectionString, "KardexDetailLog", dtIDLong());
            // Price and TotalPrice are nullable in KardexDetailLog, while KardexDetail gets them
            // as NOT NULL with default 0.
            AddColumn("KardexDetailLog", "KardexID", "bigint");
            AddColumn("KardexDetailLog", "DetailID", "int");
            AddColumn("KardexDetailLog", "CommodityID", "int");
            AddColumn("KardexDetailLog", "Quantity", "float");
            AddColumn("KardexDetailLog", "AnbarTafsiliID", "int");
            AddColumn("KardexDetailLog", "IsAnbarIn", "bit");
            AddColumn("KardexDetailLog", "TarafTafsiliID", "int");
            AddColumn("KardexDetailLog", "SizeID", "int");
            AddColumn("KardexDetailLog", "ColorID", "int");
            AddColumn("KardexDetailLog", "Price", "money");
            AddColumn("KardexDetailLog", "TotalPrice", "money");



            //Table ResidLog
            AddTable(ConnectionString, "ResidLog", dtIDLong());
            AddColumn("ResidLog", "DocRefrenceID", "bigint");
            AddColumn("ResidLog", "DocTypeID", "int");

            AddColumn("ResidLog", "MoeinID", "int");
            AddColumn("ResidLog", "TafsiliID", "int");
            AddColumn("ResidLog", "Sharh", "nvarchar(MAX)");
            AddColumn("ResidLog", "CashSum", "money");
            AddColumn("ResidLog", "ShortCheckSum", "money");
            AddColumn("ResidLog", "LongCheckSum", "money");
            AddColumn("ResidLog", "BankSum", "money");
            AddColumn("ResidLog", "TankhahSum", "money");
            AddColumn("ResidLog", "PriceSum", "money");
            AddColumn("ResidLog", "PayablePrice", "money");
            AddColumn("ResidLog", "Karmozd", "money");
            AddColumn("ResidLog", "EnteghalSum", "money");

            //Table ResidDetailLog
            AddTable(ConnectionString, "ResidDetailLog", dtIDLong());
            AddColumn("ResidDetailLog", "ResidID", "bigint");
            AddColumn("ResidDetailLog", "MoeinID", "int");
            AddColumn("ResidDetailLog", "TafsiliID", "int");
            AddColumn("ResidDetailLog", "PeygiriNo", "nvarchar(50)");
            AddColumn("ResidDetailLog", "CheckNo", "nvarchar(50)");
            AddColumn("ResidDetailLog", "CheckDate", "nvarchar(10)");
            AddColumn("ResidDetailLog", "BankName", "nvarchar(50)");
            AddColumn("ResidDetailLog", "Price", "money");
            AddColumn("ResidDetailLog", "PayKind", "int");
            AddColumn("ResidDetailLog", "CheckDesc", "nvarchar(255)");
            AddColumn("ResidDetailLog", "DetailID", "int");
            AddColumn("ResidDetailLog", "TarafTafsiliID", "int");
            AddColumn("ResidDetailLog", "IsVosul", "bit");
            AddColumn("ResidDetailLog", "OldCheckID", "bigint");
            AddColumn("ResidDetailLog", "CheckKindIndex", "int");

            //Table ReservasionLog
            AddTable(ConnectionString, "ReservasionLog", dtIDLong());
            // ReservasionLog gets the same six columns, with the same types, as Reservasion in
            // UpdateDB.
            AddColumn("ReservasionLog", "DocRefrenceID", "bigint");
            AddColumn("ReservasionLog", "HallTableID", "int");
            AddColumn("ReservasionLog", "PersonsID", "int");
            AddColumn("ReservasionLog", "MealID", "int");
            AddColumn("ReservasionLog", "ReserveDate", "nvarchar(10)");
            AddColumn("ReservasionLog", "Sharh", "nvarchar(MAX)");

        }

        /// <summary>
        /// Updates the main database in a fixed order: the account record change, new tables with
        /// their columns, extra columns on existing tables, the log tables, and then stored
        /// procedures dropped and recreated from script folders. The table and column steps drop
        /// their own errors, so the method can run against a new database or an already updated one
        /// and add only what is missing. Like LogTables, it creates tables through the
        /// ConnectionString parameter but adds columns through the stored settings. Tables it only
        /// alters, such as Commodity, Factor and Persons, are not created here and must already
        /// exist.
        /// </summary>
        public static void UpdateDB(string ConnectionString)

        {
            // Runs before any schema step and has no error handling of its own, so a failure here
            // ends UpdateDB.
            UpdateAccountMoein();



            // TaxInfo starts with only ID, and AddTable comes before its AddColumn calls so that
            // on a new database the ALTER statements find the table.
            AddTable(ConnectionString, "TaxInfo", dtIDInt());
            AddColumn("TaxInfo", "IsHardToken", "bit");
            AddColumn("TaxInfo", "CustomerKind", "int");
            AddColumn("TaxInfo", "MemoryId", "NVARCHAR(50)");
            AddColumn("TaxInfo", "TokenPass", "NVARCHAR(50)");
            AddColumn("TaxInfo", "TokenSerialNumber", "NVARCHAR(MAX)");

            AddColumn("TaxInfo", "EconomicCode", "NVARCHAR(50)");
            AddColumn("TaxInfo", "PublicKeyPath", "NVARCHAR(MAX)");
            AddColumn("TaxInfo", "PrivateKeyPath", "NVARCHAR(MAX)");


            AddTable(ConnectionString, "TaxCommCode", dtIDLong());
            AddColumn("TaxCommCode", "Code", "NVARCHAR(13)");
            AddColumn("TaxCommCode", "Name", "NVARCHAR(MAX)");
            AddColumn("TaxCommCode", "Type", "int");
            AddColumn("TaxCommCode", "Date", "NVARCHAR(10)");
            AddColumn("TaxCommCode", "RunDate", "NVARCHAR(10)");
            AddColumn("TaxCommCode", "ExpirationDate", "NVARCHAR(10)");
            AddColumn("TaxCommCode", "SpecialOrGeneral", "bit");
            AddColumn("TaxCommCode", "TaxableOrFree", "bit");
            // Type strings go into the ALTER as written; a plain decimal gets SQL Server's default
            // precision and scale of 18 and 0.
            AddColumn("TaxCommCode", "Vat", "decimal");
            AddColumn("TaxCommCode", "VatCustomPurposes", "decimal");

            // DoEvents between groups keeps the window repainting; the steps still run one after
            // another on the calling thread.
            Application.DoEvents();

            AddTable(ConnectionString, "Kitchens", dtIDInt());
            AddColumn("Kitchens", "Name", "NVARCHAR(MAX)");
            AddColumn("Kitchens", "PrinterName", "NVARCHAR(MAX)");



            Application.DoEvents();
            AddTable(ConnectionString, "Semat", dtIDInt());
            AddColumn("Semat", "Name", "NVARCHAR(50)");
            AddColumn("Semat", "Sharh", "NVARCHAR(MAX)");



            Application.DoEvents();
            AddTable(ConnectionString, "Halls", dtIDInt());
            AddColumn("Halls", "Name", "NVARCHAR(50)");
            AddColumn("Halls", "Sharh", "NVARCHAR(MAX)");



            Application.DoEvents();
            AddTable(ConnectionString, "HallTables", dtIDInt());
            AddColumn("HallTables", "HallID", "int");
            AddColumn("HallTables", "Name", "NVARCHAR(50)");
            AddColumn("HallTables", "Sharh", "NVARCHAR(MAX)");


            Application.DoEvents();
            AddTable(ConnectionString, "Reservasion", dtIDLong());
            AddColumn("Reservasion", "DocRefrenceID", "bigint");
            AddColumn("Reservasion", "HallTableID", "int");
            AddColumn("Reservasion", "PersonsID", "int");
            AddColumn("Reservasion", "MealID", "int");
            AddColumn("Reservasion", "ReserveDate", "NVARCHAR(10)");
            AddColumn("Reservasion", "Sharh", "NVARCHAR(MAX)");


            Application.DoEvents();
            // On a new database Product is created with ID and CommodityID and then gets the two
            // money columns; where Product already exists, only the missing columns are added.
            AddTable(ConnectionString, "Product", dtProduct());
            AddColumn("Product", "DastmozdPrice", "money");
            AddColumn("Product", "HazinePrice", "money");


            Application.DoEvents();
            AddTable(ConnectionString, "ProductDetail", dtProductDetail());
            // This Quantity has two decimal places, unlike the float Quantity columns in the log
            // and site tables.
            AddColumn("ProductDetail", "Quantity", "decimal(18, 2)");


            Application.DoEvents();
            AddTable(ConnectionString, "CasBatele", dtCasBatele());


            Application.DoEvents();
            AddTable(ConnectionString, "AnbarGardani", dtAnbarGardani());

            Application.DoEvents();
            // These four columns are not in dtAnbarGardani, so on a new database they come from
            // these ALTER calls made right after the table is created.
            AddColumn("AnbarGardani", "SystemKharidPrice", "money");
            AddColumn("AnbarGardani", "RealKharidPrice", "money");
            AddColumn("AnbarGardani", "SystemPriceSum", "money");
            AddColumn("AnbarGardani", "RealPriceSum", "money");

            Application.DoEvents();

           




            AddColumn("Commodity", "UnitKind", "int"); //واحد اصلی کالا 0-عدد 1-کارتن 2-کجوئه 3-وزن 4-طول
            AddColumn("Commodity", "TaxID", "NVARCHAR(13)");
            AddColumn("Commodity", "Vat", "float");
            // Commodity is only altered in this method, so the table must already exist, for
            // example from the database scripts that CreateDatabase runs.
            AddColumn("Commodity", "IsPosAndroidSale", "bit");

            AddColumn("Commodity", "SiteMaxQuantity", "float");
            AddColumn("Commodity", "SiteMinQuantity", "float");
            AddColumn("Commodity", "SiteIsNotShowZero", "bit");

            AddColumn("Commodity", "AppMaxQuantity", "float");
            AddColumn("Commodity", "AppMinQuantity", "float");
            AddColumn("Commodity", "AppIsNotShowZero", "bit");
           
            Application.DoEvents();



            //Table فاکتور فروش ---------------------------
            AddColumn("Factor", "ScaleId", "NVARCHAR(50)");
            AddColumn("Factor", "receiptNumber", "NVARCHAR(255)");
            AddColumn("Factor", "TasvieDate", "NVARCHAR(10)");

            AddColumn("Factor", "MealID", "int");

            // OutGo is NOT NULL with default 0, so existing Factor rows get 0, while the nullable
            // Factor columns above stay NULL on existing rows.
            AddColumnNotNull("Factor", "OutGo", "bit" , 0);

            AddColumn("FactorDetail", "Sharh", "NVARCHAR(255)");


            //Table DocRefrence---------------------------

            AddColumnNotNull("DocRefrence", "UserID", "int");
            AddColumn("DocRefrence", "RecordDateTime", "datetime");

            // The three tax columns are nullable NVARCHAR columns, so existing DocRefrence rows
            // hold NULL in them after the update.
            AddColumn("DocRefrence", "TaxUid", "NVARCHAR(MAX)");
            AddColumn("DocRefrence", "TaxReferenceId", "NVARCHAR(MAX)");
            AddColumn("DocRefrence", "TaxStatus", "NVARCHAR(255)");

            AddColumn("Resid", "EnteghalSum", "money");




            // The next call adds FirstMojudi.SalMali through the string overload as a NOT NULL
            // column, so every existing FirstMojudi row receives the default text 1401.
            Application.DoEvents();



            //Table Mojudi_Avalie//
            AddColumnNotNull("FirstMojudi", "SalMali", "NVARCHAR(4)", "1401");





            //Table Kardex--------------------------------
            AddColumnNotNull("KardexDetail", "Price", "money", 0);
            // KardexDetail's Price and TotalPrice become NOT NULL, and existing rows get 0, which
            // the int overload sends as the default literal.
            AddColumnNotNull("KardexDetail", "TotalPrice", "money", 0);
            Application.DoEvents();




            //Table POS--------------------------------
            AddColumn("Pos", "SerialNo", "NVARCHAR(50)");
            AddColumn("Pos", "AcceptorId", "NVARCHAR(50)");
            AddColumn("Pos", "TerminalId", "NVARCHAR(50)");
            // SendProtocol is a nullable int; existing Pos rows hold NULL in it, and later inserts
            // that omit it get 0.
            AddColumn("Pos", "SendProtocol", "int"); //0-سد 1-نوین 2 -سپ
            // NOT NULL with default 1, so every Pos row that exists before the update gets
            // IsActive 1.
            AddColumnNotNull("Pos", "IsActive", "bit", 1);

            Application.DoEvents();












            //Table Person--------------------------------
            AddColumnNotNull("Persons", "GroupID", "int", 1);
            // GroupID was just added as NOT NULL with default 1, so existing Persons rows hold 1
            // in it; PersonsGroup itself is created further down, and this method inserts no rows
            // into it.
            AddColumn("Persons", "Code", "NVARCHAR(50)");
            AddColumn("Persons", "PersonsCode", "NVARCHAR(50)");
            AddColumn("Persons", "SematID", "int");


            // ComPrice is only altered here, so it must already exist before this run.
            AddColumn("ComPrice", "DocRefrenceID", "bigint");


            Application.DoEvents();



            //Table Anbar--------------------------------
            AddColumnNotNull("Anbar", "AnbarKind", "int" , 0);

            // Kardex.IsMovaghat is NOT NULL and existing rows get 0; KardexLog has the same column
            // as nullable.
            AddColumnNotNull("Kardex", "IsMovaghat", "bit", 0);










            Application.DoEvents();


            // FormsTable, ControlsTable and FormDesign come entirely from their DataTable
            // templates and get no further columns in this method.
            AddTable(ConnectionString, "FormsTable", dtFormsTable());


            Application.DoEvents();


            AddTable(ConnectionString, "ControlsTable", dtControlsTable());

            Application.DoEvents();


            AddTable(ConnectionString, "FormDesign", dtFormDesign());
            Application.DoEvents();



            AddTable(ConnectionString, "PersonsGroup", dtPersonsGroup());
            Application.DoEvents();


            AddColumn("Scales", "ComPortName", "NVARCHAR(50)");
            AddColumn("Scales", "BaudRate", "int");
            // KitchenID is a nullable int column, the same type as the int ID of the Kitchens
            // table created above.
            AddColumn("CommoditySubGroup", "KitchenID", "int");



            Application.DoEvents();
            // NOT NULL with default 1, so users already in UserTable get IsActive 1 after the
            // update.
            AddColumnNotNull("UserTable", "IsActive", "bit", 1);

            // SiteSetting is created in the main database here, not by UpdateSiteDB; it starts
            // with only ID, and every column below is nullable with default 0.
            AddTable(ConnectionString, "SiteSetting", dtIDInt());
            AddColumn("SiteSetting", "Caption", "NVARCHAR(MAX)");
            AddColumn("SiteSetting", "Tablo", "int");
            AddColumn("SiteSetting", "ImgSettingId", "int");
            AddColumn("SiteSetting", "ImageWidth", "int");
            AddColumn("SiteSetting", "ImageHeight", "int");
            AddColumn("SiteSetting", "DiscountPercent", "int");
            AddColumn("SiteSetting", "BankTafsiliId", "int");
            AddColumn("SiteSetting", "PersonsOne", "bit");
            AddColumn("SiteSetting", "PersonsAll", "bit");
            AddColumn("SiteSetting", "PersonsTafsiliId", "int");
            AddColumn("SiteSetting", "AnbarTafsiliId", "int");
            AddColumn("SiteSetting", "IsUnavailable", "bit");
            AddColumn("SiteSetting", "UploadDelay", "int");
            AddColumn("SiteSetting", "IsOnlinePay", "bit");

            AddColumn("SiteSetting", "IsHomePay", "bit");

            AddColumn("SiteSetting", "IsCreditkardPay", "bit");

            AddColumn("SiteSetting", "ManagerName", "NVARCHAR(50)");
            AddColumn("SiteSetting", "BankName", "NVARCHAR(50)");
            AddColumn("SiteSetting", "KartNo", "NVARCHAR(50)");
            AddColumn("SiteSetting", "HesabNo", "NVARCHAR(50)");
            AddColumn("SiteSetting", "ShabaNo", "NVARCHAR(50)");
            AddColumn("SiteSetting", "DelPrice", "money");


            Application.DoEvents();



            // Runs after all table and column steps and receives the same ConnectionString, so the
            // log tables are created in the same database as UpdateDB's own tables; the procedure
            // scripts follow.
            LogTables(ConnectionString);







            // ExecuteScript

            ExecuteScript(ConnectionString , Application.StartupPath + "\\Script\\StoreProcedure\\Drop\\");

            // The Drop folder runs before the Create folder so that CREATE PROCEDURE does not meet
            // an existing object. By this point the AddColumn calls have run GetConnection many
            // times, so DatabaseName holds the stored name when ExecuteScript replaces the
            // literal.
            Application.DoEvents();



            // ExecuteScript

            ExecuteScript(ConnectionString, Application.StartupPath + "\\Script\\StoreProcedure\\Create\\");

            // No try surrounds the two script calls, so a missing Drop or Create folder throws out
            // of UpdateDB; every schema step before it stays applied.
            Application.DoEvents();










        }







        /// <summary>
        /// Does for the site database what UpdateDB does for the main one: ID-only tables from
        /// dtIDLong or dtIDInt, columns through AddColumnSite on the same SiteConnectionString,
        /// then the SiteDrop and SiteCreate procedure folders. It never calls GetConnection, so the
        /// name replacement in ExecuteScriptSite uses SiteDatabaseName as an earlier GetConnection
        /// call left it, or an empty string if none has run. Errors on existing tables and columns
        /// are dropped, so repeated runs add only what is missing.
        /// </summary>
        public static void UpdateSiteDB(string SiteConnectionString)

        {

             // This Factor is a table in the site database, separate from the main database's
             // Factor, and gets a bigint ID from dtIDLong.
             AddTable(SiteConnectionString, "Factor", dtIDLong());


            AddColumnSite(SiteConnectionString, "Factor", "FactorDate", "NVARCHAR(10)");
            AddColumnSite(SiteConnectionString, "Factor", "UsersId", "bigint");
            AddColumnSite(SiteConnectionString, "Factor", "IsDelivered", "bit");
            AddColumnSite(SiteConnectionString, "Factor", "TotalPrice", "money");
            AddColumnSite(SiteConnectionString, "Factor", "TotalDiscount", "money");
            AddColumnSite(SiteConnectionString, "Factor", "PayablePrice", "money");
            AddColumnSite(SiteConnectionString, "Factor", "PaymentPrice", "money");
            AddColumnSite(SiteConnectionString, "Factor", "PaymentRef", "NVARCHAR(50)");
            AddColumnSite(SiteConnectionString, "Factor", "DeliveryRef", "NVARCHAR(50)");
            AddColumnSite(SiteConnectionString, "Factor", "DeliveryPrice", "money");
            AddColumnSite(SiteConnectionString, "Factor", "IsFinal", "bit");

            Application.DoEvents();

            // FactorDetail links to the site Factor through FactorId, which is bigint like
            // Factor's ID.
            AddTable(SiteConnectionString, "FactorDetail", dtIDLong());
            AddColumnSite(SiteConnectionString, "FactorDetail", "FactorId", "bigint");
            AddColumnSite(SiteConnectionString, "FactorDetail", "CommodityId", "int");
            AddColumnSite(SiteConnectionString, "FactorDetail", "CommodityName", "NVARCHAR(50)");
            AddColumnSite(SiteConnectionString, "FactorDetail", "Quantity", "float");
            AddColumnSite(SiteConnectionString, "FactorDetail", "SalePrice", "money");
            AddColumnSite(SiteConnectionString, "FactorDetail", "RowDiscount", "money");
            AddColumnSite(SiteConnectionString, "FactorDetail", "RowTotalPrice", "money");
            AddColumnSite(SiteConnectionString, "FactorDetail", "Discount", "money");
            AddColumnSite(SiteConnectionString, "FactorDetail", "RowPayablePrice", "money");
            AddColumnSite(SiteConnectionString, "FactorDetail", "SizeId", "int");
            AddColumnSite(SiteConnectionString, "FactorDetail", "ColorId", "int");

            Application.DoEvents();


            // Basket has the same first six columns as the site Factor, with BasketDate in place
            // of FactorDate.
            AddTable(SiteConnectionString, "Basket", dtIDLong());
            AddColumnSite(SiteConnectionString, "Basket", "BasketDate", "NVARCHAR(10)");
            AddColumnSite(SiteConnectionString, "Basket", "UsersId", "bigint");
            AddColumnSite(SiteConnectionString, "Basket", "IsDelivered", "bit");
            AddColumnSite(SiteConnectionString, "Basket", "TotalPrice", "money");
            AddColumnSite(SiteConnectionString, "Basket", "TotalDiscount", "money");
            AddColumnSite(SiteConnectionString, "Basket", "PayablePrice", "money");
            Application.DoEvents();

            // BasketDetail has the FactorDetail columns, with BasketId in place of FactorId, plus
            // IsActive.
            AddTable(SiteConnectionString, "BasketDetail", dtIDLong());
            AddColumnSite(SiteConnectionString, "BasketDetail", "BasketId", "bigint");
            AddColumnSite(SiteConnectionString, "BasketDetail", "CommodityId", "int");
            AddColumnSite(SiteConnectionString, "BasketDetail", "CommodityName", "NVARCHAR(50)");
            AddColumnSite(SiteConnectionString, "BasketDetail", "Quantity", "float");
            AddColumnSite(SiteConnectionString, "BasketDetail", "SalePrice", "money");
            AddColumnSite(SiteConnectionString, "BasketDetail", "RowDiscount", "money");
            AddColumnSite(SiteConnectionString, "BasketDetail", "RowTotalPrice", "money");
            AddColumnSite(SiteConnectionString, "BasketDetail", "Discount", "money");
            AddColumnSite(SiteConnectionString, "BasketDetail", "RowPayablePrice", "money");
            AddColumnSite(SiteConnectionString, "BasketDetail", "IsActive", "bit");
            AddColumnSite(SiteConnectionString, "BasketDetail", "SizeId", "int");
            AddColumnSite(SiteConnectionString, "BasketDetail", "ColorId", "int");
            Application.DoEvents();




            // DiscountCode uses an int ID; DisPercent is a nullable float, so a row inserted
            // without it gets 0.
            AddTable(SiteConnectionString, "DiscountCode", dtIDInt());
            AddColumnSite(SiteConnectionString, "DiscountCode", "DisCode", "NVARCHAR(50)");
            AddColumnSite(SiteConnectionString, "DiscountCode", "DisPercent", "float");
            Application.DoEvents();




            // CommodityId and UsersId have the same types here as in the site FactorDetail and
            // Factor tables.
            AddTable(SiteConnectionString, "Favorite", dtIDLong());
            AddColumnSite(SiteConnectionString, "Favorite", "CommodityId", "int");
            AddColumnSite(SiteConnectionString, "Favorite", "UsersId", "bigint");
            Application.DoEvents();




            // ExecuteScript

            ExecuteScriptSite(SiteConnectionString, Application.StartupPath + "\\Script\\StoreProcedure\\SiteDrop\\");

            // SiteDrop runs before SiteCreate, as in UpdateDB. A missing folder throws out of this
            // method because there is no try around these calls.
            Application.DoEvents();



            // ExecuteScript

            ExecuteScriptSite(SiteConnectionString, Application.StartupPath + "\\Script\\StoreProcedure\\SiteCreate\\");

            Application.DoEvents();


        }


        //Backup RestoreBackup
        public static void RestoreBackup(string ServerName, string DataBaseName, string BackFileName)
        {
            // Restores DataBaseName from a backup file on ServerName over a connection to master.
            // The backup path is read by the SQL Server service, so it must be a path that is
            // valid on the server machine. Nothing here catches exceptions; they reach the caller.
            SqlCommand cmd = new SqlCommand();

            string strData;
            // "tcp:" asks for TCP/IP, as the Network Library key did (Mono's SqlClient refuses that key).
            // The login is the one saved in the connection settings.
            ConnectionBLL conn = ConnectionBLL.Get();
            // The connection uses master so that this session does not hold the database being
            // replaced, which RESTORE needs to take over.
            strData = "Data Source=tcp:" + ServerName + ";" +
                             "Database=master;" +
                             "User ID=" + conn.UserName + ";Password=" + conn.Password;


            SqlConnection Conn = new SqlConnection(strData);
            // Open is outside any try, so a login or network failure throws to the caller before
            // any SQL is sent.
            Conn.Open();

            // Doubling ] and ' keeps each value inside its brackets or quotes: the name a]b
            // becomes [a]]b], and the path x'y.bak becomes 'x''y.bak'. A null name or path becomes
            // an empty string.
            string SafeDataBaseName = (DataBaseName ?? "").Replace("]", "]]");
            string SafeBackFileName = (BackFileName ?? "").Replace("'", "''");

            string strDatabase;
            // SINGLE_USER WITH ROLLBACK IMMEDIATE rolls back and disconnects other sessions so
            // RESTORE can take the database. REPLACE lets the backup overwrite the existing
            // database. MULTI_USER opens it to other connections again. All statements go to the
            // server as one batch.
            strDatabase = "Use Master;" +
                            "ALTER DATABASE [" + SafeDataBaseName +
                            "] SET SINGLE_USER with ROLLBACK IMMEDIATE;" +
                            "RESTORE DATABASE [" + SafeDataBaseName +
                            "]  FROM DISK= '" + SafeBackFileName + "' with REPLACE;" +
                            "ALTER DATABASE [" + SafeDataBaseName + "] SET MULTI_USER";

            cmd = new SqlCommand(strDatabase, Conn);
            // A restore that runs past 180 seconds makes ExecuteNonQuery throw a timeout; without
            // this setting the limit would be the 30-second default.
            cmd.CommandTimeout = 180;
            cmd.ExecuteNonQuery();

        }
    }
}
