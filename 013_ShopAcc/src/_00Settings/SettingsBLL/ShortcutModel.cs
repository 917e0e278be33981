/*
 * Keeps the keyboard shortcut of each button as a list of entries in an encrypted JSON file, and
 * creates that file with default keys when it is missing. SetDefaultShortcut loads the control
 * table through ControlsTableBLL.GetList and keeps only rows of kind Button. It turns each known
 * button Code into an entry with a fixed key and caption, then saves the list through SetShortcut.
 * GetShortcut reads the list back and gives an empty list when no file exists, unlike the
 * single-model settings classes that return null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
    public class ShortcutModel
    {
        #region MyRegion
        /// <summary>
        /// Name and Code are copied from the control row the entry was made for. ShortcutCaption is
        /// display text set alongside Shortcut and is not derived from it, so the two must be
        /// changed together.
        /// </summary>
        public string Name { get; set; }
        public int Code { get; set; }
        public string ShortcutCaption { get; set; }
        public Keys Shortcut { get; set; }
        /// <summary>
        /// Writes the whole list and replaces the previous file. It encrypts with a different
        /// argument from the single-model settings files, and GetShortcut must decrypt with that
        /// same argument.
        /// </summary>
        public static void SetShortcut(List<ShortcutModel> lst)
        {
            if (!Directory.Exists(Application.StartupPath + "\\GartaRix"))
                Directory.CreateDirectory(Application.StartupPath + "\\GartaRix");

            var jsonString = JsonConvert.SerializeObject(lst);
            var jsonStringEncrypted = CommonSetting.EncryptStringAES(jsonString, "Sct");
            File.WriteAllText(Application.StartupPath + "\\GartaRix\\Shortcut.stn", jsonStringEncrypted);
        }
        public static List<ShortcutModel> GetShortcut()
        {
            // Starting with an empty list makes a missing file return an empty list rather than
            // null.
            var lst = new List<ShortcutModel>();
            if (File.Exists(Application.StartupPath + "/GartaRix/Shortcut.stn"))
            {
                var jsonStringEncrypted = File.ReadAllText(Application.StartupPath + "/GartaRix/Shortcut.stn");
                var jsonString = CommonSetting.DecryptStringAES(jsonStringEncrypted, "Sct");
                lst = JsonConvert.DeserializeObject<List<ShortcutModel>>(jsonString);
            }

            return lst;
        }
        public static void SetDefaultShortcut(string ConnectionString)
        {
            // Defaults are written only when no shortcut file exists, so shortcuts already saved,
            // whether defaults or later edits, are never overwritten by this method.
            if (!File.Exists(Application.StartupPath + "/GartaRix/Shortcut.stn"))
            {
                var lst = new List<ShortcutModel>();
                var buttonList = new List<ControlsTableBLL>();
                buttonList = ControlsTableBLL.GetList(ConnectionString);
                // FindAll compares ControlKind exactly, so only rows whose kind is the string
                // Button receive shortcuts.
                buttonList = buttonList.FindAll(x => x.ControlKind == "Button");
                for (int i = 0; i < buttonList.Count; i++)
                {
                    var _index = new ShortcutModel();
                    // Codes with no case add nothing, so those buttons get no entry; a code that
                    // appears on several Button rows gets one entry per row.
                    switch (buttonList[i].Code)
                    {
                        case 1: //new
                            // For a row with Code 1, the entry takes that row's Name and Code, the
                            // key F1 and the caption F1.
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            _index.Shortcut = Keys.F1;
                            _index.ShortcutCaption = "F1";
                            lst.Add(_index);
                            break;
                        case 2: //طرف حساب
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            // Keys.E | Keys.Control joins the E key code with the Control modifier
                            // flag into one Keys value, whose caption is Ctrl+E.
                            _index.Shortcut = Keys.E | Keys.Control;
                            _index.ShortcutCaption = "Ctrl+E";
                            lst.Add(_index);
                            break;
                        case 3: //کالا
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            _index.Shortcut = Keys.F8;
                            _index.ShortcutCaption = "F8";
                            lst.Add(_index);
                            break;
                        case 4: //ویرایش
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            _index.Shortcut = Keys.F5;
                            _index.ShortcutCaption = "F5";
                            lst.Add(_index);
                            break;
                        case 5: //حذف
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            _index.Shortcut = Keys.F4;
                            _index.ShortcutCaption = "F4";
                            lst.Add(_index);
                            break;
                        case 6: //ذخیره
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            _index.Shortcut = Keys.F2;
                            _index.ShortcutCaption = "F2";
                            lst.Add(_index);
                            break;
                        case 7: //تایید
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            // Codes 7 and 10 both receive F10, so when both buttons exist the
                            // saved list holds two entries with the same key.
                            _index.Shortcut = Keys.F10;
                            _index.ShortcutCaption = "F10";
                            lst.Add(_index);
                            break;
                        case 8: //جدید
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            _index.Shortcut = Keys.F3;
                            _index.ShortcutCaption = "F3";
                            lst.Add(_index);
                            break;
                        case 9: //تفصیلی
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            _index.Shortcut = Keys.D | Keys.Control;
                            _index.ShortcutCaption = "Ctrl+D";
                            lst.Add(_index);
                            break;
                        case 10: //نتیجه
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            _index.Shortcut = Keys.F10;
                            _index.ShortcutCaption = "F10";
                            lst.Add(_index);
                            break;
                        case 11: //چاپ فاکتور
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            _index.Shortcut = Keys.F11;
                            _index.ShortcutCaption = "F11";
                            lst.Add(_index);
                            break;
                        case 12: //چاپ ماهانه
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            _index.Shortcut = Keys.P | Keys.Control;
                            _index.ShortcutCaption = "Ctrl+P";
                            lst.Add(_index);
                            break;
                        case 13: //تسویه
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            _index.Shortcut = Keys.F9;
                            _index.ShortcutCaption = "F9";
                            lst.Add(_index);
                            break;
                        case 14: //ذخیره موقت
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            _index.Shortcut = Keys.S | Keys.Control;
                            _index.ShortcutCaption = "Ctrl+S";
                            lst.Add(_index);
                            break;
                        case 81:
                            _index.Name = buttonList[i].Name;
                            _index.Code = buttonList[i].Code;
                            // Code 81 stands apart from the sequence 1 to 14 and receives Ctrl+R.
                            _index.Shortcut = Keys.R | Keys.Control;
                            _index.ShortcutCaption = "Ctrl+R";
                            lst.Add(_index);
                            break;
                    }
                }
                // The list is saved even when it is empty, which still creates the file. If no
                // Button row matched a case, this method will therefore not write defaults on
                // later calls either.
                SetShortcut(lst);
            }

        }
        #endregion
    }
}
