/*
 * Reads product-identification data for barcodes from two sources. GetExcel loads every row of the
 * dbo_TBL_Tax_Search table from an Access database file in the GtinDb folder beside the
 * executable, and SetGtin maps those rows into TaxMappingWithGtinModel objects. GetList instead
 * asks a SQL Server stored procedure for the records that match one barcode. It deserializes the
 * procedure's JSON output into the same model, so the property names must match the JSON keys.
 * Every method opens and closes its own connection, and no state is shared between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace ShopAcc._02Definition.DefinitionBLL
{
    public class TaxMappingWithGtinModel
    {
        #region Properties
        public int ID { get; set; }
        public string GS1Code { get; set; }
        public string LabelDesc { get; set; }
        public string InnerShenasehCode { get; set; }
        public string GeneralIDcode { get; set; }
        public string ImportGeneralIDCode { get; set; }
        public string InnerGeneralIDCode { get; set; }
        public string DisID { get; set; }
        public string CodeComBaseName { get; set; }
        public string ComBaseName { get; set; }
        public string Creation_Date { get; set; }
        public string NationalCode { get; set; }
        public int SUMALLCompCnt { get; set; }
        #endregion 

        /// <summary>
        /// Returns the whole source table as a DataTable. The file path is built from
        /// Application.StartupPath, so the file must be present in that folder and the ACE OLEDB
        /// 12.0 provider must be installed, or Open throws.
        /// </summary>
        private static DataTable GetExcel()
        {
            DataTable dt = new DataTable();
            string Path=  Application.StartupPath + "/GtinDb/fileDownload.accdb";
            string connectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Path;
            // The using block closes the connection even when Fill throws. The filled DataTable
            // stays usable after the connection is gone.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand("SELECT * from  dbo_TBL_Tax_Search", connection);
                OleDbDataAdapter adapter = new OleDbDataAdapter(command);
                adapter.Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// Builds one model object per table row, in table order, reading columns whose names are
        /// the same as the properties.
        /// </summary>
        public static void SetGtin()
        {
            List<TaxMappingWithGtinModel> entryList = new List<TaxMappingWithGtinModel>();
            DataTable dt = new DataTable();
            dt = GetExcel();
            foreach (DataRow Dr in dt.Rows)
            {
                TaxMappingWithGtinModel Entry = new TaxMappingWithGtinModel();
                // A DBNull column leaves its property at the default: null for strings and 0 for
                // ID and SUMALLCompCnt. A missing column name makes the indexer throw, and a
                // non-numeric value makes Convert.ToInt32 throw.
                if (Dr["ID"] != DBNull.Value) Entry.ID =Convert.ToInt32( Dr["ID"]);
                if (Dr["GS1Code"] != DBNull.Value) Entry.GS1Code =Dr["GS1Code"].ToString();
                if (Dr["LabelDesc"] != DBNull.Value) Entry.LabelDesc = Dr["LabelDesc"].ToString();
                if (Dr["InnerShenasehCode"] != DBNull.Value) Entry.InnerShenasehCode =Dr["InnerShenasehCode"].ToString();
                if (Dr["GeneralIDcode"] != DBNull.Value) Entry.GeneralIDcode = Dr["GeneralIDcode"].ToString();
                if (Dr["ImportGeneralIDCode"] != DBNull.Value) Entry.ImportGeneralIDCode = Dr["ImportGeneralIDCode"].ToString();
                if (Dr["InnerGeneralIDCode"] != DBNull.Value) Entry.InnerGeneralIDCode =Dr["InnerGeneralIDCode"].ToString();
                if (Dr["DisID"] != DBNull.Value) Entry.DisID = Dr["DisID"].ToString();
                if (Dr["CodeComBaseName"] != DBNull.Value) Entry.CodeComBaseName = Dr["CodeComBaseName"].ToString();
                if (Dr["ComBaseName"] != DBNull.Value) Entry.ComBaseName = Dr["ComBaseName"].ToString();
                if (Dr["Creation_Date"] != DBNull.Value) Entry.Creation_Date = Dr["Creation_Date"].ToString();
                if (Dr["NationalCode"] != DBNull.Value) Entry.NationalCode = Dr["NationalCode"].ToString() ;
                if (Dr["SUMALLCompCnt"] != DBNull.Value) Entry.SUMALLCompCnt =Convert.ToInt32( Dr["SUMALLCompCnt"]);

                entryList.Add(Entry);
            }
        }


        /// <summary>
        /// Takes its own connection string, separate from the one the other list methods receive.
        /// It asks SP_TaxGtin in mode 2 for the records that match Barcode.
        /// </summary>
        public static List<TaxMappingWithGtinModel> GetList(string TaxConnectionString, string Barcode)
        {
            List<TaxMappingWithGtinModel> entryList = new List<TaxMappingWithGtinModel>();
            SqlConnection conn = new SqlConnection(TaxConnectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                //در تابع این توضیحات هست
                cmd.CommandText = "SP_TaxGtin";
                cmd.Parameters.AddWithValue("@Barcode", Barcode);
                //نوع دریافت اطلاعات
                //GetType = 2
                //دریافت رکورد های مورد نظر کاربر با توجه به بارکد ورودی فرستاده شده
                //باید گروه کالا کالا ذخیره شده باشد BarcodeStr باشد در صورت خالی بودن یعنی نوع خدمات معرفی نشده و در صورتی که در موجودی کنونی .آیتمی در خواست بشود که مقدار
                //در صورت وجود رکورد، رکورد ها با فیلد های زیر از جدول در دیتابیس تاکسی بازگردانده می شوند
                //Id
                //LabelDesc 
                //InnerShenasehCode
                //GeneralIDcode
                //ImportGeneralIDCode
                //InnerGeneralIDCode
                //DisID
                //CodeComBaseName
                //ComBaseName
                //Creation_Date
                //NationalCode
                //SUMALLCompCnt
                cmd.Parameters.AddWithValue("@GetType", 2);
                StringBuilder result = new StringBuilder();
                SqlDataReader Reader = cmd.ExecuteReader();
                // No rows gives "[]", so an unknown barcode yields an empty list rather than null.
                if (!Reader.HasRows)
                {
                    result.Append("[]");
                }
                else
                {
                    while (Reader.Read())
                    {
                        // Rows are joined using the first column only, which puts back together
                        // JSON text the procedure returns in pieces.
                        result.Append(Reader.GetValue(0).ToString());
                    }
                }
                entryList = (List<TaxMappingWithGtinModel>)JsonConvert.DeserializeObject<List<TaxMappingWithGtinModel>>(result.ToString());
                return entryList;

            }
            finally
            {
                // Closes the connection whether the call returned or threw.
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();

                }
            }
        }

    }
}
