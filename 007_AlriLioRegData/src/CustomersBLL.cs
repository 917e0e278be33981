/*
 * Manages customer licence data in a server database and in a local encrypted file, and decides at
 * start-up whether the program may run. Server reads call SP_Customers with a @GetType selector
 * and turn the concatenated JSON rows into one customer with its Reg rows nested; writes go
 * through LINQ to SQL. Set and Get keep the whole customer, serialized to JSON and AES-encrypted,
 * in Reg.dll beside the executable. CheckRegistery ties these together: it reads the file and
 * refreshes it from the server when online. It then compares the processor id with the one
 * embedded in the stored serial and checks the last-use date and the remaining charge time. It
 * returns an empty string to allow use, or a message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.IO;
using System.Management;
using AlriLio.RegForms;

namespace AlriLio.RegData
{
    public class CustomersBLL
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string SoftwareCode { get; set; }
        public string StoreName { get; set; }
        public string NationalCode { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string StoreAddress { get; set; }
        public int ProductID { get; set; }
        public string ProductName { get; set; }
        public string PostalCode { get; set; }
        public bool IsActive { get; set; }
        public string Pass { get; set; }
        public int SystemCount { get; set; }
        public int RepresentationID { get; set; }

        /// <summary>
        /// Holds an encrypted Persian-calendar date. CheckRegistery decrypts it and counts the days
        /// left until it.
        /// </summary>
        public string RegInfo { get; set; }
        public int RegTime { get; set; }

        /// <summary>
        /// Registration rows of this customer. CheckRegistery only ever reads and writes the first
        /// element.
        /// </summary>
        public List<RegBLL> Reg { get; set; }
        public List<CustomerModelsBLL> CustomerModels { get; set; }
        public List<ProductBLL> Product { get; set; }
        public List<RepresentationBLL> Representation { get; set; }


        public static CustomersBLL GetList(long ID)
        {
            List<CustomersBLL> list = new List<CustomersBLL>();
            using (SqlConnection con = new SqlConnection(ServerProp.WebConnectionString))
            using (SqlCommand cmd = new SqlCommand())
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Customers";
                cmd.Parameters.AddWithValue("@GetType", 2);
                cmd.Parameters.AddWithValue("@ID", ID);

                DataTable dt = new DataTable();
                SqlDataReader rdr = cmd.ExecuteReader();
                dt.Load(rdr);
                string str = "";
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    str += row[0].ToString();
                }
                list = JsonConvert.DeserializeObject<List<CustomersBLL>>(str);
                if (list != null && list.Count != 0)
                    return list[0];
                else
                    return null;
            }
        }

        public static CustomersBLL GetList(string SoftwareCode)
        {
            List<CustomersBLL> list = new List<CustomersBLL>();
            using (SqlConnection con = new SqlConnection(ServerProp.WebConnectionString))
            using (SqlCommand cmd = new SqlCommand())
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Customers";
                cmd.Parameters.AddWithValue("@GetType", 3);
                cmd.Parameters.AddWithValue("@SoftwareCode", SoftwareCode);

                DataTable dt = new DataTable();
                SqlDataReader rdr = cmd.ExecuteReader();
                dt.Load(rdr);
                string str = "";
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    str += row[0].ToString();
                }
                list = JsonConvert.DeserializeObject<List<CustomersBLL>>(str);
                if (list != null && list.Count != 0)
                    return list[0];
                else
                    return null;
            }
        }

        public static CustomersBLL GetList(string SoftwareCode, long RegID)
        {
            List<CustomersBLL> list = new List<CustomersBLL>();
            using (SqlConnection con = new SqlConnection(ServerProp.WebConnectionString))
            using (SqlCommand cmd = new SqlCommand())
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Customers";
                cmd.Parameters.AddWithValue("@GetType", 5);
                cmd.Parameters.AddWithValue("@SoftwareCode", SoftwareCode);
                cmd.Parameters.AddWithValue("@RegID", RegID);

                DataTable dt = new DataTable();
                SqlDataReader rdr = cmd.ExecuteReader();
                dt.Load(rdr);
                string str = "";
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    str += row[0].ToString();
                }
                list = JsonConvert.DeserializeObject<List<CustomersBLL>>(str);
                if (list != null && list.Count != 0)
                    return list[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// Saves the customer to the server and returns its ID. ID 0 inserts a new row; any other
        /// ID loads that row with Single, which throws when it is missing, and overwrites its
        /// columns. The nested lists, RegInfo, RegTime and RepresentationID are not written here.
        /// </summary>
        public static long Insert(CustomersBLL Entry)
        {
            if (Entry.ID == 0)
            {
                RegDBDataContext db = new RegDBDataContext();
                db.Connection.ConnectionString = ServerProp.WebConnectionString;
                Customer dbEntry = new Customer()
                {
                    Name = Entry.Name,
                    SoftwareCode = Entry.SoftwareCode,
                    StoreName = Entry.StoreName,
                    NationalCode = Entry.NationalCode,
                    Phone = Entry.Phone,
                    Mobile = Entry.Mobile,
                    StoreAddress = Entry.StoreAddress,
                    ProductID = Entry.ProductID,
                    ProductName = Entry.ProductName,
                    PostalCode = Entry.PostalCode,
                    IsActive = Entry.IsActive,
                    Pass = Entry.Pass,
                    SystemCount = Entry.SystemCount
                };
                db.Customers.InsertOnSubmit(dbEntry);
                db.SubmitChanges();
                // The key generated on insert is read back only after SubmitChanges.
                return dbEntry.ID;
            }
            else
            {
                RegDBDataContext db = new RegDBDataContext();
                db.Connection.ConnectionString = ServerProp.WebConnectionString;
                Customer dbEntry = db.Customers.Single(p1 => p1.ID == Entry.ID);
                dbEntry.ID = Entry.ID;
                dbEntry.Name = Entry.Name;
                dbEntry.SoftwareCode = Entry.SoftwareCode;
                dbEntry.StoreName = Entry.StoreName;
                dbEntry.NationalCode = Entry.NationalCode;
                dbEntry.Phone = Entry.Phone;
                dbEntry.Mobile = Entry.Mobile;
                dbEntry.StoreAddress = Entry.StoreAddress;
                dbEntry.ProductID = Entry.ProductID;
                dbEntry.ProductName = Entry.ProductName;
                dbEntry.PostalCode = Entry.PostalCode;
                dbEntry.IsActive = Entry.IsActive;
                dbEntry.Pass = Entry.Pass;
                dbEntry.SystemCount = Entry.SystemCount;
                
                db.SubmitChanges();
                return dbEntry.ID;
            }
        }




        /// <summary>
        /// Replaces the local licence file with the whole model serialized to JSON and
        /// AES-encrypted, so the nested Reg rows and RegInfo are stored with it. Passing a new
        /// empty instance overwrites the file with a record whose properties are all at their
        /// defaults.
        /// </summary>
        public static void Set(CustomersBLL model)
        {
            var converterJSON = JsonConvert.SerializeObject(model);
            var encryptLicenseinfo = CommonFunctions.EncryptStringAES(converterJSON, "LICENSE_FILE_KEY_PLACEHOLDER");
            File.WriteAllText(System.Windows.Forms.Application.StartupPath + @"\" + "Reg.dll", encryptLicenseinfo);
        }

        /// <summary>
        /// Reads the licence file back. It returns null when the file is missing; otherwise it
        /// decrypts the text with the same key Set uses and deserializes the JSON.
        /// </summary>
        public static CustomersBLL Get()
        {
            CustomersBLL model = new CustomersBLL();
            if (!File.Exists(System.Windows.Forms.Application.StartupPath + @"/" + "Reg.dll"))
            {
                model = null;
            }
            else
            {
                var encryptLicenseinfo = File.ReadAllText(System.Windows.Forms.Application.StartupPath + @"/" + "Reg.dll");
                var converterJSON = CommonFunctions.DecryptStringAES(encryptLicenseinfo, "LICENSE_FILE_KEY_PLACEHOLDER");
                model = JsonConvert.DeserializeObject<CustomersBLL>(converterJSON);

            }
            return model;
        }

        /// <summary>
        /// Removes the local licence file if it exists.
        /// </summary>
        private static void Delete()
        {
            if (File.Exists(System.Windows.Forms.Application.StartupPath + @"/" + "Reg.dll"))
            {
                File.Delete(System.Windows.Forms.Application.StartupPath + @"/" + "Reg.dll");
            }
        }

        /// <summary>
        /// Returns the ProcessorId of the first processor WMI reports, or an empty string when WMI
        /// cannot be created. This id is the hardware identity that serials are bound to.
        /// </summary>
        internal static string GetSystemValumeInfo()
        {
            string cpuInfo = string.Empty;
            ManagementClass mc;
            try { mc = new ManagementClass("Win32_Processor"); }
            catch (NotImplementedException) { return cpuInfo; } // Mono has no WMI: the id stays empty
            ManagementObjectCollection moc = mc.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                // The empty check keeps only the first processor's id when the machine reports
                // several.
                if (cpuInfo == string.Empty)
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
            }
            return cpuInfo;
        }


        /// <summary>
        /// Recovers the hardware id from an encrypted serial. After decryption, the serial is 10
        /// characters, then the id, then 9 characters, so the middle part is cut out. For example,
        /// a 35-character serial gives Substring(10, 16). A decrypted value shorter than 19
        /// characters makes Substring throw.
        /// </summary>
        public static string ValumeInfo(string EnSerial)
        {
            string DSerial = CommonFunctions.DecryptStringAES(EnSerial, "SERIAL_KEY_PLACEHOLDER");
            string First = "";
            string Last = "";
            string SystemInfo = "";

            First = DSerial.Substring(0, 10);
            Last = DSerial.Substring(DSerial.Length - 9, 9);
            SystemInfo = DSerial.Substring(10, DSerial.Length - 19);

            return SystemInfo;
        }

        /// <summary>
        /// Builds an encrypted serial: the first 10 characters of the software code, then the
        /// decrypted hardware id, then the next 9 characters, all encrypted again. The software
        /// code needs at least 19 characters. ValumeInfo reverses this layout by dropping 10
        /// leading and 9 trailing characters.
        /// </summary>
        public static string EnSerial(string EnValumeInfo, string SoftwareCode)
        {
            string First = "";
            string Last = "";
            First = SoftwareCode.Substring(0, 10);
            Last = SoftwareCode.Substring(10, 9);
            // The id arrives encrypted and is decrypted here so that only one layer of encryption
            // wraps the whole serial.
            string DValumeInfo = CommonFunctions.DecryptStringAES(EnValumeInfo, "SERIAL_KEY_PLACEHOLDER");

            string EnSerial = First + DValumeInfo + Last;
            string DSerial = CommonFunctions.EncryptStringAES(EnSerial, "SERIAL_KEY_PLACEHOLDER");
            return DSerial;
        }

        /// <summary>
        /// Returns false when the given date lies ahead of the local clock, and true otherwise. The
        /// Persian-calendar string is read at fixed positions: year at 0–3, month at 5–6 and day at
        /// 8–9, so any single-character separator works. The date is taken at midnight, so a stamp
        /// from today still passes.
        /// </summary>
        private static bool CheckDate(string date)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            DateTime dt = pc.ToDateTime(
             Convert.ToInt32(date.Substring(0, 4)),//tY
             Convert.ToInt32(date.Substring(5, 2)),//tM
             Convert.ToInt32(date.Substring(8, 2)),//tD
             0, 0, 0, 0);

            DateTime SystemDate = DateTime.Now;
            if (dt > SystemDate)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns the days from now until the given Persian-calendar date as a fraction; the value
        /// is negative once the date has passed. It parses the same fixed positions as CheckDate at
        /// midnight. For example, a date ten days ahead checked at noon gives 9.5.
        /// </summary>
        private static double CheckWaranty(string date)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            DateTime dt = pc.ToDateTime(
             Convert.ToInt32(date.Substring(0, 4)),//tY
             Convert.ToInt32(date.Substring(5, 2)),//tM
             Convert.ToInt32(date.Substring(8, 2)),//tD
             0, 0, 0, 0);

            DateTime SystemDate = DateTime.Now;

            TimeSpan tt = dt - SystemDate;
            double ttt = tt.TotalDays;

            return ttt;
        }

        /// <summary>
        /// Returns "" to allow use, or a message explaining the refusal. With a local file, it
        /// refreshes from the server when online, then checks the hardware id, the last-use date
        /// and the charge date, in that order. Without a file, it shows the registration dialog and
        /// activates with the software code and registration ID entered there.
        /// </summary>
        public static string CheckRegistery()
        {
            CustomersBLL model = new CustomersBLL();
            model = Get();
            // This machine's processor id, compared below with the id embedded in the stored
            // serial.
            string ValumeInfo = GetSystemValumeInfo();

            if (model != null)
            {

                // The server is consulted only when google.com answers a ping. Offline, a warning
                // box is shown and the checks below run on the local file alone.
                if (IsNet())
                {
                    CustomersBLL c = new CustomersBLL();
                    // The stored registration ID is sent with the software code so the server
                    // confirms this exact installation. model.Reg must have at least one element
                    // here.
                    c = CustomersBLL.GetList(model.SoftwareCode, model.Reg[0].ID);

                    if (c != null)
                    {
                        // The server copy replaces the local file and is read back, so the checks
                        // below use current server data.
                        CustomersBLL.Set(c);

                        model = CustomersBLL.Get();
                        // Today's date becomes the last-use stamp on the server row. Since Reg[0]
                        // has a non-zero ID, RegBLL.Insert updates that row; the file gets the
                        // stamp at the Set call further down.
                        model.Reg[0].IndexInformation = CommonFunctions.EncryptStringAES(CommonFunctions.GetPersianDate(DateTime.Now), "DATE_KEY_PLACEHOLDER");
                        RegBLL.Insert(model.Reg[0]);
                    }
                    else
                    {
                        // The server no longer returns this pair, so the local file is overwritten
                        // with an empty customer and a message is returned.
                        CustomersBLL m = new CustomersBLL();
                        CustomersBLL.Set(m);

                        string str = "اطلاعات فعالسازی نرم افزار با مشکل مواجه شده است" + System.Environment.NewLine + "جهت کسب اطلاعات بیشتر با شرکت نمونه تماس حاصل فرمایید";
                        return str;
                    }
                }
                else
                {
                    string str = "جهت استفاده بهینه از نرم افزار، سیستم خود را به اینترنت متصل نمایید";
                    System.Windows.Forms.MessageBox.Show(str);
                }

                // The serial stored in the file must decrypt to this machine's processor id.
                // Otherwise the hardware-changed message is returned.
                string dSerial = CustomersBLL.ValumeInfo(model.Reg[0].Serial);
                if (ValumeInfo == dSerial)
                {
                    // The last-use stamp must not be later than today, so a clock set back before
                    // the stamp causes a refusal.
                    if (!CheckDate(CommonFunctions.DecryptStringAES(model.Reg[0].IndexInformation, "DATE_KEY_PLACEHOLDER")))
                    {
                        string str = "تاریخ سیستم صحیح نیست لطفا تاریخ را اصلاح و مجددا وارد شوید";                        
                        return str;
                    }
                    else
                    {
                        // The stamp is refreshed and saved only after the date check passes, so
                        // the next start compares against today.
                        model.Reg[0].IndexInformation = CommonFunctions.EncryptStringAES(CommonFunctions.GetPersianDate(DateTime.Now), "DATE_KEY_PLACEHOLDER");
                        CustomersBLL.Set(model);

                        double time = 0;
                        // The days left until the charge date in RegInfo decide the outcome. More
                        // than 15, for example 20.3, allows use silently. Above 0 up to 15, for
                        // example 7.5, shows the days left and still allows use. Zero or below
                        // returns the expiry message.
                        time = CheckWaranty(CommonFunctions.DecryptStringAES(model.RegInfo, "DATE_KEY_PLACEHOLDER"));

                        if (time > 15)
                            return "";
                        else if (time <= 15 && time > 0)
                        {
                            string str = "به اتمام زمان شارژ نرم افزار " + time.ToString() + " روز باقی مانده است" + System.Environment.NewLine + "در صورت اتمام زمان شارژ، نرم افزار غیر فعال خواهد شد" + System.Environment.NewLine + "لطفا قبل از اتمام زمان باقی مانده جهت شارژ نرم افزار اقدام فرمایید";
                            System.Windows.Forms.MessageBox.Show(str);
                            return "";
                        }
                        else
                        {
                            string str = "زمان شارژ نرم افزار به پایان رسیده است"  + System.Environment.NewLine + "جهت استفاده از نرم افزار لطفا اقدام به شارژ نمایید";
                            return str;
                        }
                    }
                }
                else
                {
                    string str = "مشخصات سخت افزاری سیستم تغییر کرده است" + System.Environment.NewLine + "جهت رفع مشکل با شرکت نمونه تماس بگیرید";
                    return str;
                }

            }
            else
            {
                // With no licence file, the dialog must end with OK. Any other result returns a
                // message saying the program cannot be used until it is activated.
                RegForms.FrmRegistery frm = new RegForms.FrmRegistery();
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    model = new CustomersBLL();
                    // A null result gives the wrong-serial message, and a customer without Reg
                    // rows gives the inactive-serial message.
                    model = CustomersBLL.GetList(frm.SoftwareCode, Convert.ToInt64(frm.RegID));
                    if (model != null)
                    {
                        if (model.Reg != null)
                        {
                            // A stored hardware id means this registration was already activated,
                            // and only the same machine may reuse it.
                            if (model.Reg[0].ValumeInfo != null && model.Reg[0].ValumeInfo != "")
                            {
                                string DSerial = CustomersBLL.ValumeInfo(model.Reg[0].Serial);
                                if (ValumeInfo == DSerial)
                                {
                                    // The empty catch lets activation finish locally even when the
                                    // server update of the stamp fails.
                                    try
                                    {
                                        model.Reg[0].IndexInformation = CommonFunctions.EncryptStringAES(CommonFunctions.GetPersianDate(DateTime.Now), "DATE_KEY_PLACEHOLDER");
                                        RegBLL.Insert(model.Reg[0]);
                                    }
                                    catch
                                    {
                                    }

                                    CustomersBLL.Set(model);

                                    return "";
                                }
                                else
                                {
                                    string str = "کد فعالسازی وارد شده با سیستم سخت افزار شما مطابقت ندارد";
                                    return str;
                                }
                            }
                            else
                            {
                                // First activation binds the registration to this machine. It
                                // stores the processor id and a serial built from it, stamps the
                                // install and last-use dates, saves Reg[0] on the server, and then
                                // writes the local file.
                                model.Reg[0].CustomerID = model.ID;
                                model.Reg[0].ValumeInfo = ValumeInfo;
                                // The id is encrypted first because EnSerial decrypts its first
                                // argument before embedding it.
                                model.Reg[0].Serial = CustomersBLL.EnSerial(CommonFunctions.EncryptStringAES(model.Reg[0].ValumeInfo, "SERIAL_KEY_PLACEHOLDER"), model.SoftwareCode);
                                model.Reg[0].InstallInfo = CommonFunctions.EncryptStringAES(CommonFunctions.GetPersianDate(DateTime.Now), "DATE_KEY_PLACEHOLDER");
                                model.Reg[0].IndexInformation = CommonFunctions.EncryptStringAES(CommonFunctions.GetPersianDate(DateTime.Now), "DATE_KEY_PLACEHOLDER");
                                RegBLL.Insert(model.Reg[0]);

                                CustomersBLL.Set(model);
                                return "";
                            }
                        }
                        else
                        {
                            string str = "سریال وارد شده غیر فعال است" + System.Environment.NewLine + "جهت بررسی مشکل با شرکت نمونه تماس بگیرید";
                            return str;
                        }
                    }
                    else
                    {
                        string str = "سریال وارد شده نادرست است" + System.Environment.NewLine + "جهت بررسی مشکل با شرکت نمونه تماس بگیرید";
                        return str;
                    }
                }
                else
                {
                    string str = "تا فعالسازی کامل نرم افزار قادر به استفاده از آن نخواهید بود";
                    return str;
                }
            }
        }


        /// <summary>
        /// Returns true when the Google home page downloads, and false on any exception.
        /// </summary>
        private static bool CheckInternet()
        {
            try
            {
                string html;
                System.Net.WebClient webClient = new System.Net.WebClient();
                html = webClient.DownloadString("https://www.google.com/");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only when a ping to google.com gets a Success reply. Any other status, or
        /// an exception such as a failed name lookup, gives false.
        /// </summary>
        private static bool IsNet()
        {
            System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
            try
            {
                System.Net.NetworkInformation.PingReply reply = p.Send("google.com");
                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

    }
}
