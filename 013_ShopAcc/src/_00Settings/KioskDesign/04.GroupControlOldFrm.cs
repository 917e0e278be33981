/*
 * Saves the kiosk's group and sub-group layout as plain JSON in GartaRix\Kiosk.stn under the
 * application folder and reads it back. Get loads that file when it exists. When it is missing,
 * SetDefault builds a layout from the counts in the kiosk settings, Set writes it, and Get then
 * reads what was just written. Group and sub-group ids are 1-based positions.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Zip.Extensions;

namespace ShopAcc._00Settings.KioskDesign
{
    public class GroupControlModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string ImagePath { get; set; }
        public Image GroupImage { get; set; }
        public List<SubGroupControlsModel> SubGroupControls { get; set; }

        public static void Set(List<GroupControlModel> lstGroup)
        {
            if (!Directory.Exists(Application.StartupPath + @"\GartaRix"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\GartaRix");
            }
            // Serializes the whole list with each group's nested sub-groups and replaces any
            // earlier file.
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(lstGroup);
            File.WriteAllText(Application.StartupPath + @"\GartaRix\Kiosk.stn", json);
        }

        public static List<GroupControlModel> Get()
        {
            var lstGroupModel = new List<GroupControlModel>();
            // Get builds the path with forward slashes while Set uses backslashes. On Windows both
            // name the same file.
            if (File.Exists(Application.StartupPath + "/GartaRix/Kiosk.stn"))
            {
               
                // Any read or parse failure here is swallowed, and the empty list created above is
                // returned instead of an exception.
                try
                {
                    var data = File.ReadAllText(Application.StartupPath + "/GartaRix/Kiosk.stn");
                    lstGroupModel = Newtonsoft.Json.JsonConvert.DeserializeObject<List<GroupControlModel>>(data);

                }
                catch
                {

                }

            }
            else
            {
                // If the settings file is missing, SetDefault writes nothing, the check below
                // fails, and an empty list is returned. This second read has no try, so a failure
                // here reaches the caller.
                SetDefault();
                if (File.Exists(Application.StartupPath + "/GartaRix/Kiosk.stn"))
                {
                    var data = File.ReadAllText(Application.StartupPath + "/GartaRix/Kiosk.stn");
                    lstGroupModel = Newtonsoft.Json.JsonConvert.DeserializeObject<List<GroupControlModel>>(data);
                }

            }


            return lstGroupModel;
        }
        public static void SetDefault()
        {
            var kioskModel = new KioskSettingModel();
            // The instance created above is replaced at once by Get's result, which is null when
            // no settings file exists.
            kioskModel = KioskSettingModel.Get();
            if (kioskModel != null)
            {
                var lstGroupDefault = new List<GroupControlModel>();
                // Example: GroupItemsCount 3 and SubGroupItemsCount 4 give groups 1 to 3, each
                // with sub-groups 1 to 4, twelve slots in all. A count of zero still writes an
                // empty list.
                for (int i = 0; i < kioskModel.GroupItemsCount; i++)
                {
                    var GroupMenuItem = new GroupControlModel();
                    GroupMenuItem.Id = i + 1;
                    GroupMenuItem.Name = (i + 1).ToString();
                    GroupMenuItem.Caption = "گروه " + (i + 1).ToString();
                    GroupMenuItem.ImagePath = Application.StartupPath + "/KioskImage/GroupImage/Default.png";
                    lstGroupDefault.Add(GroupMenuItem);

                    for (int j = 0; j < kioskModel.SubGroupItemsCount; j++)
                    {
                        var SubGroup = new SubGroupControlsModel();
                        SubGroup.Id = j + 1;
                        SubGroup.GroupId = GroupMenuItem.Id;
                        SubGroup.Name = SubGroup.Id.ToString();
                        SubGroup.ItemId = 0;
                        SubGroup.ItemName = "";
                        SubGroup.ItemType = "Commodity";
                        SubGroup.ImagePath = Application.StartupPath + "/KioskImage/SubGroupImage/Default.png";
                        // The list is created on the first sub-group, so a group keeps a null
                        // SubGroupControls when SubGroupItemsCount is zero or less.
                        if (GroupMenuItem.SubGroupControls == null) GroupMenuItem.SubGroupControls = new List<SubGroupControlsModel>();
                        GroupMenuItem.SubGroupControls.Add(SubGroup);

                    }
                }
                GroupControlModel.Set(lstGroupDefault);
            }


        }
    }
}
