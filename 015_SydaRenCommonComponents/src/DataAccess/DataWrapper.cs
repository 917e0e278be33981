/*
 * Wraps one SqlConnection, opened in the constructor, and runs text or stored-procedure commands
 * through it. IsConnected records only whether that first open succeeded; nothing shown updates it
 * later. ExecuteQuery, ExecuteScalar and ExecuteNonQuery each reopen the connection when it is not
 * open, run one command, then close the connection, so several calls can follow each other on one
 * instance. Errors are caught inside each method and turned into a null or false result rather
 * than thrown. Dispose closes and then disposes the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace SydaRen.CommonComponents.DataAccess
{
    public class DataWrapper : IDisposable
    {
        public DataWrapper(string connectionString)
        {
            InitializeConnection(connectionString);
        }

        public SqlConnection Connection { get; private set; }

        public bool IsConnected { get; private set; }

        /// <summary>
        /// Returns the same value it stores in IsConnected; the constructor ignores the return
        /// value.
        /// </summary>
        private bool InitializeConnection(string connectionString)
        {
            try
            {
                Connection = new SqlConnection(connectionString);
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                Connection.Open();

                IsConnected = true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a malformed connection string rejected by the SqlConnection
                // constructor or a server that cannot be reached, leaves IsConnected false. If the
                // constructor itself threw, Connection stays null and later calls end in their own
                // catch blocks.
                IsConnected = false;
            }

            return IsConnected;
        }

        /// <summary>
        /// Both steps sit in one try with an empty catch, so Dispose does not throw even when
        /// Connection is null.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (Connection.State != ConnectionState.Closed)
                {
                    Connection.Close();
                }

                Connection.Dispose();
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Maps each result row onto a new T, created through its parameterless constructor.
        /// Columns are matched to public properties by exact, case-sensitive name. Columns with no
        /// matching property are ignored, and properties with no column keep their defaults.
        /// Returns null on any failure, including a database value that cannot be assigned to the
        /// property's type.
        /// </summary>
        public List<T> ExecuteQuery<T>(string commandText, List<SqlParameter> parameters = null, CommandType commandType = CommandType.Text)
        {
            List<T> result = new List<T>();
            List<PropertyInfo> properties = new List<PropertyInfo>();

            try
            {
                SqlCommand command = null;
                SqlDataReader reader = null;

                try
                {

                    // Reopens the connection, because each Execute method closes it when it
                    // finishes.
                    if (Connection.State != ConnectionState.Open)
                    {
                        Connection.Open();
                    }

                    command = new SqlCommand(commandText, Connection);
                    command.CommandType = commandType;

                    if (parameters != null)
                    {
                        foreach (SqlParameter item in parameters)
                            command.Parameters.Add(item);
                    }

                    reader = command.ExecuteReader();


                    // The column-to-property list is built once from the reader's column names
                    // before any row is read, and it is reused for every row.
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo property = typeof(T).GetProperty(reader.GetName(i));
                        if (property != null)
                        {
                            properties.Add(property);
                        }
                    }


                    while (reader.Read())
                    {
                        T @object = Activator.CreateInstance<T>();
                        foreach (PropertyInfo item in properties)
                        {
                            // DBNull columns are skipped, so the property keeps whatever value the
                            // constructor gave it.
                            if (reader[item.Name] != DBNull.Value)
                                item.SetValue(@object, reader[item.Name], null);
                        }
                        result.Add(@object);
                    }

                    // Closes the connection after the last row, so the next call reopens it.
                    command.Connection.Close();
                    reader.Close();
                }
                catch (Exception ex)
                {
                    // On an error the partly filled list is discarded. The connection may still be
                    // open at that point, and the State check on the next call handles that.
                    return null;
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }
            }
            catch (Exception ex)
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Returns the first column of the first row, as given by SqlCommand.ExecuteScalar. A
        /// failure also yields null, so the caller cannot tell it from a command that returned no
        /// rows.
        /// </summary>
        public object ExecuteScalar(string commandText, List<SqlParameter> parameters = null, CommandType commandType = CommandType.Text)
        {
            object result = null;

            try
            {
                if (Connection.State != ConnectionState.Open)
                {
                    Connection.Open();
                }

                SqlCommand command = null;

                try
                {
                    if (Connection.State != ConnectionState.Open)
                    {
                        Connection.Open();
                    }

                    command = new SqlCommand(commandText, Connection);
                    command.CommandType = commandType;

                    if (parameters != null)
                    {
                        foreach (SqlParameter item in parameters)
                            command.Parameters.Add(item);
                    }

                    result = command.ExecuteScalar();

                    command.Connection.Close();
                }
                catch
                {
                }
                finally
                {

                }
            }
            catch
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Returns the affected-row count from SqlCommand.ExecuteNonQuery as a boxed int, or null
        /// when opening or running the command throws.
        /// </summary>
        public object ExecuteNonQuery(string commandText, List<SqlParameter> parameters = null, CommandType commandType = CommandType.Text)
        {
            object result = null;

            try
            {
                SqlCommand command = null;

                try
                {
                    if (Connection.State != ConnectionState.Open)
                    {
                        Connection.Open();
                    }

                    command = new SqlCommand(commandText, Connection);
                    command.CommandType = commandType;

                    if (parameters != null)
                    {
                        foreach (SqlParameter item in parameters)
                            command.Parameters.Add(item);
                    }

                    result = command.ExecuteNonQuery();

                    command.Connection.Close();
                }
                catch (Exception ex)
                {
                }
                finally
                {

                }
            }
            catch
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Splits the script on each occurrence of the exact text "GO" and runs each piece as a
        /// separate command. Example: "SELECT 1\r\nGO\r\nSELECT 2" gives the commands "SELECT 1"
        /// and "SELECT 2". Unlike the other methods, this one does not open the connection, so the
        /// connection must already be open. A piece that fails is skipped and the rest still run.
        /// </summary>
        public bool ExecuteScript(string script)
        {
            int commandCount = 0;
            int executedCommandCount = 0;

            try
            {
                SqlCommand sqlCommand = null;

                try
                {
                    string[] commands = script.Split(new string[] { "GO" }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string command in commands)
                    {
                        try
                        {
                            // Only carriage returns and line feeds are trimmed, so a piece holding
                            // only spaces still counts as a command.
                            string trimmedCommand = command.Trim(new char[] { '\r', '\n' });

                            if (!string.IsNullOrEmpty(trimmedCommand))
                            {
                                commandCount++;

                                sqlCommand = new SqlCommand(trimmedCommand, this.Connection);
                                sqlCommand.CommandType = CommandType.Text;
                                sqlCommand.ExecuteNonQuery();

                                executedCommandCount++;
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    // The connection is closed once, after all pieces have run, through the last
                    // command that was created.
                    if (sqlCommand != null)
                        sqlCommand.Connection.Close();
                }
            }
            catch (Exception ex)
            {

                return false;
            }

            // Example: with three pieces where the second fails, commandCount is 3 and
            // executedCommandCount is 2, so the result is false. A script with no non-empty pieces
            // gives 0 == 0, which is true.
            return commandCount == executedCommandCount;
        }
    }
}
