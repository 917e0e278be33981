/*
 * Reads PLU rows from SQL Server into pludata objects, writes them as JSON to a temporary file,
 * and drives an external console program through cmd.exe to write PLUs to a scale at a given IP or
 * read PLUs and transactions from it. Every command goes to that program as a small text file:
 * generateBatchFile turns '#' separators into line breaks under a new GUID name in the relative
 * Temp folder, and RunCmd2 passes that file's path on the command line and captures the output.
 * The PLU and transaction calls return "0x06" unless the output looks like an error, in which case
 * parseErrorCode converts the number that follows "20" to hex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using Newtonsoft.Json;
using System.IO;
using System.Diagnostics;
namespace dbscaledll
{
    public class scaledll
    {
        List<string> datafilelist = new List<string>();
        /// <summary>
        /// Passing false means no byte order mark is written, and getSinglePlu reads the driver's
        /// file back with this same encoding.
        /// </summary>
        UTF8Encoding coding = new UTF8Encoding(false);
        /// <summary>
        /// This relative path is resolved against the working directory of the cmd.exe that RunCmd2
        /// starts.
        /// </summary>
        public string driverexe = "exe\\dbsapidemo.exe";
        /// <summary>
        /// Holds the last captured output of RunCmd2, or the exception message if starting the
        /// process failed.
        /// </summary>
        private string resultOutput;
        SqlConnection conn;
        private List<pludata> plulist;
        /// <summary>
        /// Keys are SQL column names and values are pludata property names, and extractFromDB sets
        /// each property by reflection. A Hashtable gives no fixed key order, so the fields may be
        /// filled in any order.
        /// </summary>
        private Hashtable columnmap = new Hashtable{{"PLUNO","id"},{"GRPNO","idgrp"},{ "STATUS",  "status"},{ "WTUNIT",  "wtunit"},
            {"SLPRC",  "slprc"},{"MAXSLPRC",  "maxslprc"},{"LFMT",  "lfmt"},{"F1F2",  "f1f2"},{"BCDUFD",  "ubcd"},
            {"BCDFMT",  "bcdfmt"},{"BCDXFLAG",  "bcdflag"},{"TARE",  "tare"},{"PREPK",  "ppk"},
            {"VALIDDAY",  "vday"},
            {"SALEDAY",  "sldo"},
            {"SALETIME",  "slto"},
            {"PACKEDDAY",  "pkdo"},
            {"PACKEDTIME",  "pkto"},
            {"PLUNAME",  "name"},
            {"EAN",  "ean"},
            {"ITEMCODE",  "itemcode"},
            {"PRODADD",  "addr"},
            {"BRAND",  "brand"},
            {"DESCRIP",  "desc"},
            {"DESCPRE",  "descpre"},
            {"DESCSUF",  "descsuf"}};
        public class plus
        {
            public IList<pludata> pludatalist { get; set; }
        }
        /// <summary>
        /// The property types must match the values the reader returns. A SQL int maps to Int32,
        /// but a NULL (DBNull) or a different numeric type throws in SetValue, and that property
        /// keeps its default.
        /// </summary>
        public class pludata
        {
            public Int32 id { get; set; }
            public Int32 idgrp { get; set; }
            public Int32 status { get; set; }
            public Int32 wtunit { get; set; }
            public Int32 slprc { get; set; }	// Selling price 	
            public Int32 maxslprc { get; set; }	// Maximum Selling price 
            public Int32 lfmt { get; set; }// Label format 	
            public string f1f2 { get; set; }
            public Int32 ubcd { get; set; }// Data for User Free Define on Barcode	
            public Int32 bcdfmt { get; set; } // Barcode Format (UPCE or EAN8,etc)	
            public Int32 bcdflag { get; set; }
            public Int32 tare { get; set; }	// Tare weight 		
            public Int32 ppk { get; set; }// Prepack number	
            public Int32 vday { get; set; }	// Def. Validity for prepack product	
            public Int32 sldo { get; set; }	// Validity of sale		
            public Int32 slto { get; set; }	// Expiry time of sale
            public Int32 pkdo { get; set; }	// Packed Day for prepack product
            public Int32 pkto { get; set; }	// Packed Time for prepack product

            public string name { get; set; }
            public string ean { get; set; }
            public string itemcode { get; set; }
            public string addr { get; set; }//Producer address
            public string brand { get; set; }
            public string desc { get; set; }
            public string descpre { get; set; }
            public string descsuf { get; set; }
        }

        /// <summary>
        /// Query is wrapped as a derived table, so it must be a single SELECT that SQL Server
        /// accepts as a subquery. The method returns "-1" when there are no rows, otherwise a file
        /// path. On success the file holds JSON, and on any exception it holds the exception
        /// message.
        /// </summary>
        public string  extractFromDB(string connstring,string Query)
        {
            string batchfilepath;
            string Extractquery = "Select * from (" + Query + ") Query";
            string resultreturn = "-1";
            plulist = new List<pludata>();
            try
            {
                conn = new SqlConnection(connstring);
                conn.Open();
                SqlCommand cmd1 = new SqlCommand();
                cmd1.Connection = conn;
                cmd1.CommandType = System.Data.CommandType.Text;
                cmd1.CommandText = Extractquery;
                SqlDataReader rd;
                rd = cmd1.ExecuteReader();
                
                if (rd.HasRows)
                {
                    while (rd.Read())
                    {
                        // Reading PLUNO makes that column required: if it is missing, the whole
                        // extraction goes to the outer catch.
                        string x = rd["PLUNO"].ToString();
                        pludata pd = new pludata();
                        foreach (string z in columnmap.Keys)
                        {
                            try
                            {
                                // A missing column or a type mismatch throws here and is caught
                                // for that column alone, so the other fields are still filled.
                                pd.GetType().GetProperty(columnmap[z].ToString()).SetValue(pd, rd[z], null);
                            }
                            catch (Exception e)
                            {

                            }
                        }
                        plulist.Add(pd);
                    }
                    // The JSON has the shape {"plus":[...]}. Any '#' in the data becomes a line
                    // break, because generateBatchFile splits on '#'.
                    batchfilepath = generateBatchFile("{\"plus\":" + JsonConvert.SerializeObject(plulist) + "}");
                    resultreturn = batchfilepath;
                }
                rd.Close();
            }
            catch (Exception e)
            {
                // The caller gets a file path either way, so success and failure differ only in
                // what the file contains.
                batchfilepath = generateBatchFile(e.Message);
                resultreturn = batchfilepath;
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            
            return resultreturn;
        }
        

        /// <summary>
        /// Builds two lines: "ip &lt;ip&gt;" and "r txn -f &lt;datafile&gt;". The "-n
        /// &lt;transno&gt;" option is added only when transno is not -1.
        /// </summary>
        public string GetTransactions(string ip, string datafile,int transno=-1)
        {
            string command = "ip " + ip + "#";
            string fields = "";
            if (transno == -1)
                fields = command + "r txn -f " + datafile;
            else
                fields = command + "r txn -f " + datafile + " -n " + transno.ToString();
            string str = this.RunCmd2(this.driverexe, this.generateBatchFile(fields));
            // Reports "0x06" unless the output contains both "error" and "20" somewhere.
            return !(str.Contains("error") && str.Contains("20")) ? "0x06" : parseErrorCode(str);
        }

        private string parseErrorCode(string str)
        {
            // The search starts at the last "error", or at 0 if there is none. For example, "error
            // 20123" finds "20" at index 6, takes "123", and returns "0x7B".
            int i = str.IndexOf("20", Math.Max(str.LastIndexOf("error"), 0));
            if (i < 0)
                i = str.LastIndexOf("20");
            // Up to three characters after "20" are parsed. If "20" ends the string or is followed
            // by non-digits, Convert.ToInt32 throws FormatException.
            return "0x" + Convert.ToInt32(str.Substring(i + 2, Math.Min(3, str.Length - i - 2))).ToString("X");
        }

        /// <summary>
        /// Same as GetTransactions but with "w plu". datafile is typically the JSON file path
        /// returned by extractFromDB.
        /// </summary>
        public string SendPlus(string ip, string datafile, int pluno = -1)
        {
            string command = "ip " + ip + "#";
            string fields="";
            if (pluno == -1)
                fields = command + "w plu -f " + datafile;
            else
                fields = command + "w plu -f " + datafile + " -n " + pluno.ToString();
            string str = this.RunCmd2(driverexe, generateBatchFile(fields));
            return !(str.Contains("error") && str.Contains("20")) ? "0x06" : parseErrorCode(str);
        }

        /// <summary>
        /// The driver is told to write into a fresh GUID file, whose text is then returned. The
        /// console output is ignored, and if the driver never created the file, ReadAllText throws
        /// FileNotFoundException.
        /// </summary>
        public string getSinglePlu(string ip, int pluno = -1)
        {
            string fileName = getFileName();
            string command = "ip " + ip + "#";
            string fields = "";
            if (pluno == -1)
                fields = command + "r plu -f " + fileName;
            else
                fields = command + "r plu -f " + fileName + " -n " + pluno.ToString();
            this.RunCmd2(driverexe, this.generateBatchFile(fields));
            return File.ReadAllText(fileName,coding);
        }

        private string generateBatchFile(string content)
        {
            string fileName = getFileName();
            FileStream fs = new FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, coding);
            string[] contentArr = content.Split('#');
            foreach (var x in contentArr)
                sw.WriteLine(x);
            sw.Close();
            fs.Close();
            return fileName;
        }

        private string generateBatchFile(byte[] bytes)
        {
            string fileName = getFileName();
            FileStream fs = new FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs,coding);
            try { sw.Write(bytes); }
            catch (Exception e) { }
            sw.Close();
            fs.Close();
            return fileName;
        }

        private void generatefFile()
        {

        }
        private string getFileName()
        {
            // The name has no extension and is relative to the current directory, so every call
            // gets a new, unique file.
            return "Temp\\"+Guid.NewGuid().ToString();
        }
        /// <summary>
        /// Runs cmd.exe with redirected streams and sends it a single command line: the quoted
        /// executable followed by cmdStr, which is the path of a generated command file.
        /// </summary>
        private string RunCmd2(string cmdExe, string cmdStr)
        {
            string result="";
            try
            {
                using (Process process = new Process())
                {
                    process.StartInfo.FileName = "cmd.exe";
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardInput = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.Start();
                    // The trailing "&exit" closes cmd.exe once the program finishes, which lets
                    // ReadToEnd below reach the end of the stream.
                    string strInput = string.Format("\"{0}\" {1} {2}", cmdExe, cmdStr, "&exit");

                    process.StandardInput.WriteLine(strInput);//执行单条命令
                    process.StandardInput.AutoFlush = true;
                    // Standard output is read fully before WaitForExit, so the wait starts only
                    // after cmd.exe has closed its output.
                    this.resultOutput = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    return this.resultOutput;
                }
            }
            catch (System.Exception ex)
            {
                this.resultOutput = ex.Message;
            }
            // Reached only after an exception, so in that case the caller gets an empty string.
            return result;
        }
    }
    
}
