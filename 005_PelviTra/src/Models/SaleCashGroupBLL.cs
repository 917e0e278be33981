/*
 * Keeps a layout of groups and sub-groups as JSON text in files beside the executable. One file
 * holds the cash layout and another the kiosk layout. The Set methods overwrite a file with the
 * serialized list, and the Get methods read it back. The SetDefault methods write a blank layout
 * of 10 groups with 20 sub-groups each. Nothing is cached in memory, so each Get reflects the last
 * write.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PelviTra.Models
{
    public class SaleCashGroupBLL
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<SaleCashSubGroupBLL> SaleCashSubGroup { get; set; }
        /// <summary>
        /// The whole file is replaced. A null list is written as the JSON literal null, which Get
        /// then returns as null rather than an empty list.
        /// </summary>
        public static void Set(List<SaleCashGroupBLL> lstSaleCashGroup)
        {
            var text = JsonConvert.SerializeObject(lstSaleCashGroup);
            File.WriteAllText(Application.StartupPath + "\\SaleCash.dll", text);

        }
        public static void Setkiosk(List<SaleCashGroupBLL> lstSaleCashGroup)
        {
            var text = JsonConvert.SerializeObject(lstSaleCashGroup);
            File.WriteAllText(Application.StartupPath + "\\Salekiosk.dll", text);

        }
        /// <summary>
        /// Returns an empty list when the file is missing, unreadable or not valid JSON, because
        /// any exception is swallowed. Windows accepts both the forward and backslash separators,
        /// so this path names the same file Set writes.
        /// </summary>
        public static List<SaleCashGroupBLL> Get()
        {
            List<SaleCashGroupBLL> lst = new List<SaleCashGroupBLL>();
            if (File.Exists(Application.StartupPath + "/SaleCash.dll"))
            {
                try
                {
                    var text = File.ReadAllText(Application.StartupPath + "/SaleCash.dll");

                    lst = JsonConvert.DeserializeObject<List<SaleCashGroupBLL>>(text);
                }
                catch
                { }
            }
            return lst;
        }
        public static List<SaleCashGroupBLL> Getkiosk()
        {
            List<SaleCashGroupBLL> lst = new List<SaleCashGroupBLL>();
            if (File.Exists(Application.StartupPath + "/Salekiosk.dll"))
            {
                try
                {
                    var text = File.ReadAllText(Application.StartupPath + "/Salekiosk.dll");

                    lst = JsonConvert.DeserializeObject<List<SaleCashGroupBLL>>(text);
                }
                catch
                { }
            }
            return lst;
        }
        /// <summary>
        /// Group i+1 gets Id and Name "i+1" plus sub-groups with Ids 1 to 20 and GroupId i+1. Group
        /// 3, for example, holds sub-groups (3,1) to (3,20), each with ItemId 0 and an empty
        /// ItemName. Any existing cash layout is overwritten.
        /// </summary>
        public static void SetDefault()
        {
            List<SaleCashGroupBLL> lst = new List<SaleCashGroupBLL>();
            for (int i = 0; i < 10; i++)
            {
                var p = new SaleCashGroupBLL();
                p.Id = i + 1;
                p.Name = (i + 1).ToString();
                lst.Add(p);
                {
                    for (int k = 0; k < 20; k++)
                    {
                        var p1 = new SaleCashSubGroupBLL();
                        p1.Id = k + 1;
                        p1.GroupId = i + 1;
                        p1.ItemId = 0;
                        p1.ItemName = "";
                        // lst[i] is the group just added, since i equals the list's count before
                        // the Add. Its sub-group list is created on the first pass.
                        if (lst[i].SaleCashSubGroup == null) lst[i].SaleCashSubGroup = new List<SaleCashSubGroupBLL>();
                        lst[i].SaleCashSubGroup.Add(p1);

                    }
                }
            }
            var text = JsonConvert.SerializeObject(lst);
            File.WriteAllText(Application.StartupPath + "\\SaleCash.dll", text);

        }

        /// <summary>
        /// Builds the same blank layout as SetDefault but writes it to the kiosk file.
        /// </summary>
        public static void SetDefaultKiosk()
        {
            List<SaleCashGroupBLL> lst = new List<SaleCashGroupBLL>();
            for (int i = 0; i < 10; i++)
            {
                var p = new SaleCashGroupBLL();
                p.Id = i + 1;
                p.Name = (i + 1).ToString();
                lst.Add(p);
                {
                    for (int k = 0; k < 20; k++)
                    {
                        var p1 = new SaleCashSubGroupBLL();
                        p1.Id = k + 1;
                        p1.GroupId = i + 1;
                        p1.ItemId = 0;
                        p1.ItemName = "";
                        if (lst[i].SaleCashSubGroup == null) lst[i].SaleCashSubGroup = new List<SaleCashSubGroupBLL>();
                        lst[i].SaleCashSubGroup.Add(p1);

                    }
                }
            }
            var text = JsonConvert.SerializeObject(lst);
            File.WriteAllText(Application.StartupPath + "\\SaleKiosk.dll", text);

        }
    }

    /// <summary>
    /// One cell of a group. SetDefault fills only Id, GroupId, ItemId and ItemName, so ItemType
    /// stays null, both font fields stay 0 and both colors keep their default Color value.
    /// </summary>
    public class SaleCashSubGroupBLL
    {
        public int Id { get; set; }
        public int GroupId { get; set; }
        public int ItemId { get; set; }
        public string ItemName { get; set; }
        public string ItemType { get; set; }
        public int FontSize { get; set; }
        public int FontSizeId { get; set; }
        public Color ItemColor { get; set; }
        public Color FontColor { get; set; }

    }
}
