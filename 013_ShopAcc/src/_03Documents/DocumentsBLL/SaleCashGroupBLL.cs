/*
 * Keeps sale groups and their sub-group slots as JSON text in two files under the application's
 * startup folder: SaleCash.dll for the cash list and Salekiosk.dll for the kiosk list. Set and
 * Setkiosk serialize a whole list and overwrite the file. Get and Getkiosk read it back, and
 * SetDefault and SetDefaultKiosk write a fresh grid of 10 groups with 20 empty slots each. Nothing
 * is kept in memory between calls, so each call reads or writes an entire file.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.IO;
using Telerik.WinControls;
using System.Windows.Forms;

namespace ShopAcc._03Documents.DocumentsBLL
{
    /// <summary>
    /// One group, with its Id, its Name and its sub-group slots. Json.NET writes this whole object
    /// graph, so any public property added here is also saved in the files.
    /// </summary>
    public class SaleCashGroupBLL
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public List<SaleCashSubGroupBLL> SaleCashSubGroup { get; set; }

        public static void Set(List<SaleCashGroupBLL> lstSaleCashGroup)
        {
            // A null list is serialized as the JSON text null, and the whole file is replaced.
            string json = JsonConvert.SerializeObject(lstSaleCashGroup);

            File.WriteAllText(Application.StartupPath + @"\SaleCash.dll", json);
        }
        public static void Setkiosk(List<SaleCashGroupBLL> lstSaleCashGroup)
        {
            string json = JsonConvert.SerializeObject(lstSaleCashGroup);

            File.WriteAllText(Application.StartupPath + @"\Salekiosk.dll", json);
        }

        /// <summary>
        /// Returns an empty list when the file is missing, and also when reading or parsing throws,
        /// because the exception is swallowed and the list created at the start is kept.
        /// </summary>
        public static List<SaleCashGroupBLL> Get()
        {
            List<SaleCashGroupBLL> lstSaleCashGroup = new List<SaleCashGroupBLL>();

            if (File.Exists(Application.StartupPath + "/SaleCash.dll"))
            {
                try
                {
                    string json = File.ReadAllText(Application.StartupPath + "/SaleCash.dll");
                    lstSaleCashGroup = JsonConvert.DeserializeObject<List<SaleCashGroupBLL>>(json);
                }
                catch
                {

                }
            }

            return lstSaleCashGroup;
        }
        /// <summary>
        /// Behaves exactly like Get, but reads the kiosk file.
        /// </summary>
        public static List<SaleCashGroupBLL> Getkiosk()
        {
            List<SaleCashGroupBLL> lstSaleCashGroup = new List<SaleCashGroupBLL>();

            if (File.Exists(Application.StartupPath + "/Salekiosk.dll"))
            {
                try
                {
                    string json = File.ReadAllText(Application.StartupPath + "/Salekiosk.dll");
                    lstSaleCashGroup = JsonConvert.DeserializeObject<List<SaleCashGroupBLL>>(json);
                }
                catch
                {

                }
            }

            return lstSaleCashGroup;
        }

        public static void SetDefault()
        {
            List<SaleCashGroupBLL> lstSaleCash = new List<SaleCashGroupBLL>();

            // Builds groups with Ids and Names 1 to 10, each holding 20 slots numbered 1 to 20
            // whose GroupId points back to the parent. For example, i = 2 and j = 4 give a slot
            // with Id 5 and GroupId 3 inside the group named "3".
            for (int i = 0; i < 10; i++)
            {
                SaleCashGroupBLL saleCashGroup = new SaleCashGroupBLL();
                saleCashGroup.Id = i + 1;
                saleCashGroup.Name = (i + 1).ToString();
                lstSaleCash.Add(saleCashGroup);

                for (int j = 0; j < 20; j++)
                {
                    SaleCashSubGroupBLL saleCashSubGroup = new SaleCashSubGroupBLL();
                    saleCashSubGroup.Id = j + 1;
                    saleCashSubGroup.GroupId = i + 1;
                    saleCashSubGroup.ItemId = 0;
                    saleCashSubGroup.ItemName = "";

                    // A new group starts with a null SaleCashSubGroup, so the list is created when
                    // its first slot is added (j = 0).
                    if (lstSaleCash[i].SaleCashSubGroup == null)
                        lstSaleCash[i].SaleCashSubGroup = new List<SaleCashSubGroupBLL>();
                    lstSaleCash[i].SaleCashSubGroup.Add(saleCashSubGroup);
                }
            }

            string json = JsonConvert.SerializeObject(lstSaleCash);
            // Overwrites any saved cash layout with these defaults.
            File.WriteAllText(Application.StartupPath + "\\SaleCash.dll", json);
        }

        public static void SetDefaultKiosk()
        {
            List<SaleCashGroupBLL> lstSaleCash = new List<SaleCashGroupBLL>();

            // Builds the same 10-by-20 grid as SetDefault, but writes it to the kiosk file.
            for (int i = 0; i < 10; i++)
            {
                SaleCashGroupBLL saleCashGroup = new SaleCashGroupBLL();
                saleCashGroup.Id = i + 1;
                saleCashGroup.Name = (i + 1).ToString();
                lstSaleCash.Add(saleCashGroup);

                for (int j = 0; j < 20; j++)
                {
                    SaleCashSubGroupBLL saleCashSubGroup = new SaleCashSubGroupBLL();
                    saleCashSubGroup.Id = j + 1;
                    saleCashSubGroup.GroupId = i + 1;
                    saleCashSubGroup.ItemId = 0;
                    saleCashSubGroup.ItemName = "";

                    if (lstSaleCash[i].SaleCashSubGroup == null)
                        lstSaleCash[i].SaleCashSubGroup = new List<SaleCashSubGroupBLL>();
                    lstSaleCash[i].SaleCashSubGroup.Add(saleCashSubGroup);
                }
            }

            string json = JsonConvert.SerializeObject(lstSaleCash);
            File.WriteAllText(Application.StartupPath + "\\SaleKiosk.dll", json);
        }
    }
}
