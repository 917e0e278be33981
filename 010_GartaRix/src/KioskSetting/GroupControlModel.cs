/*
 * Stores the kiosk's group and subgroup button layout as plain JSON in Kiosk.stn, under the
 * CyrorexSetting folder next to the executable. Get reads that file. When the file is missing, Get
 * calls SetDefault, which builds a grid from the counts in KioskSettingModel.Get and writes it
 * with Set, and Get then reads it back. If KioskSetting.stn is also missing, nothing is written
 * and Get returns an empty list.
 */
using GartaRix.Models;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GartaRix.KioskSetting
{
    public class GroupControlModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string ImagePath { get; set; }
        public Image GroupImage { get; set; }
        public List<SubGroupControlsModel> SubGroupControls { get; set; }
        /// <summary>
        /// Creates the folder if needed and overwrites any earlier file with the whole list.
        /// </summary>
        public static void Set(List<GroupControlModel> lstGroup)
        {
            if (!Directory.Exists(Application.StartupPath + "\\CyrorexSetting"))
            {
                DirectoryInfo directoryInfo = Directory.CreateDirectory(Application.StartupPath + "\\CyrorexSetting");
            }
            var JSONData = JsonConvert.SerializeObject(lstGroup);
            File.WriteAllText(Application.StartupPath + "\\CyrorexSetting\\Kiosk.stn", JSONData);
        }
        public static List<GroupControlModel> Get()
        {
            List<GroupControlModel> lstGroup = new List<GroupControlModel>();
            if (File.Exists(Application.StartupPath + "/CyrorexSetting/Kiosk.stn"))
            {
                // Any read or parse error is swallowed, and the empty list created above is
                // returned.
                try
                {
                    var JSONData = File.ReadAllText(Application.StartupPath + "/CyrorexSetting/Kiosk.stn");
                    lstGroup = JsonConvert.DeserializeObject<List<GroupControlModel>>(JSONData);
                }
                catch { }
            }
            else
            {
                // Writes the default layout first; the existence check below is needed because
                // SetDefault writes nothing when the kiosk settings file is absent.
                SetDefault();
                if (File.Exists(Application.StartupPath + "/CyrorexSetting/Kiosk.stn"))
                {
                    var JSONData = File.ReadAllText(Application.StartupPath + "/CyrorexSetting/Kiosk.stn");
                    lstGroup = JsonConvert.DeserializeObject<List<GroupControlModel>>(JSONData);
                }
            }
            return lstGroup;
        }
        /// <summary>
        /// Example: GroupItemsCount 2 and SubGroupItemsCount 3 give groups with Id 1 and 2, each
        /// holding subgroups with Id 1 to 3, so a subgroup is identified only by GroupId together
        /// with Id.
        /// </summary>
        public static void SetDefault()
        {
            KioskSettingModel kioModel = new KioskSettingModel();
            kioModel = KioskSettingModel.Get();
            if (kioModel!=null)
            {
                var lstGroup = new List<GroupControlModel>();
                for (int i = 0; i < kioModel.GroupItemsCount; i++)
                {
                    GroupControlModel groupModel = new GroupControlModel();
                    groupModel.Id = i + 1;
                    groupModel.Name = (i + 1).ToString();
                    groupModel.Caption = "گروه " + (i + 1).ToString();
                    groupModel.ImagePath = Application.StartupPath + "\\KioskImage\\GroupImage\\Default.png";
                    lstGroup.Add(groupModel);
                    for (int j = 0; j < kioModel.SubGroupItemsCount; j++)
                    {
                        SubGroupControlsModel subGroupModel = new SubGroupControlsModel();
                        subGroupModel.Id = j + 1;
                        subGroupModel.GroupId = groupModel.Id;
                        subGroupModel.Name = subGroupModel.Id.ToString();
                        // Placeholder item: ItemId 0, an empty name, type Commodity and the
                        // default subgroup image.
                        subGroupModel.ItemId = 0;
                        subGroupModel.ItemName = "";
                        subGroupModel.ItemType = "Commodity";
                        subGroupModel.ImagePath = Application.StartupPath + "\\KioskImage\\SubGroupImage\\Default.png";
                        // The list is created lazily, so with a SubGroupItemsCount of zero each
                        // group keeps SubGroupControls as null.
                        if (groupModel.SubGroupControls == null)
                            groupModel.SubGroupControls = new List<SubGroupControlsModel>();
                        groupModel.SubGroupControls.Add(subGroupModel);
                    }
                }
                Set(lstGroup);
            }
        }
    }
}
