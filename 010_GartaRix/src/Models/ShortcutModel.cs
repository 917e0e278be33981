/*
 * Keeps the list of keyboard shortcuts for button controls. SetDefaultShortcut runs only when
 * Shortcut.stn is absent. It reads controls from the database through ControlsTableBLL.GetList,
 * keeps those whose ControlKind is "Button", gives each a fixed key combination by its Code and
 * saves the list with SetShortcut. SetShortcut and GetShortcut serialize the list to JSON and pass
 * it through CommonSetting.EncryptStringAES or DecryptStringAES with the string "Sct", so both
 * must keep the same string. GetShortcut returns an empty list when the file is missing.
 */
using GartaRix.DB;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace GartaRix.Models
{
    /// <summary>
    /// One keyboard shortcut bound to a button control; the list is stored encrypted in
    /// Shortcut.stn under the CyrorexSetting folder beside the program.
    /// </summary>
    public class ShortcutModel
    {
        public string Name { get; set; }
        /// <summary>
        /// Code matches the control's Code and is what SetDefaultShortcut switches on to choose the
        /// default key.
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// Display text for Shortcut. It is written by hand beside the key rather than derived from
        /// the Keys value, so the two must be kept in step when either changes.
        /// </summary>
        public string ShortcutCaption { get; set; }
        /// <summary>
        /// A Keys value that can carry modifier flags OR-ed with a key, as in Keys.Control |
        /// Keys.E.
        /// </summary>
        public Keys Shortcut { get; set; }
        /// <summary>
        /// Creates the CyrorexSetting folder if needed, then overwrites Shortcut.stn with the whole
        /// list.
        /// </summary>
        public static void SetShortcut(List<ShortcutModel> lst)
        {
            if (!Directory.Exists(Application.StartupPath + "\\CyrorexSetting"))
            {
                DirectoryInfo directoryInfo = Directory.CreateDirectory(Application.StartupPath + "\\CyrorexSetting");
            }
            var JSONData = JsonConvert.SerializeObject(lst);
            var encriptedModel = CommonSetting.EncryptStringAES(JSONData, "Sct");
            File.WriteAllText(Application.StartupPath + "\\CyrorexSetting\\Shortcut.stn", encriptedModel);
        }
        public static List<ShortcutModel> GetShortcut()
        {
            // Returned unchanged when the file is missing, so callers get an empty list rather
            // than null.
            List<ShortcutModel> lstShort = new List<ShortcutModel>();
            // Decryption and parsing errors are not caught here and reach the caller.
            if (File.Exists(Application.StartupPath + "/CyrorexSetting/Shortcut.stn"))
            {
                var text = File.ReadAllText(Application.StartupPath + "/CyrorexSetting/Shortcut.stn");
                var decryptedModel = CommonSetting.DecryptStringAES(text, "Sct");
                lstShort = JsonConvert.DeserializeObject<List<ShortcutModel>>(decryptedModel);
            }
            return lstShort;
        }
        public static void SetDefaultShortcut(string ConnectionString)
        {
            // An existing shortcut file is never replaced, so edited shortcuts survive restarts;
            // deleting the file brings back the defaults on the next call.
            if (!File.Exists(Application.StartupPath + "/CyrorexSetting/Shortcut.stn"))
            {
                List<ShortcutModel> lstShort = new List<ShortcutModel>();
                var lstControl = new List<ControlsTableBLL>();
                // If GetList throws, the exception leaves this method and nothing is written.
                lstControl = ControlsTableBLL.GetList(ConnectionString);
                // The match on "Button" is exact and case-sensitive; other control kinds get no
                // shortcut.
                lstControl = lstControl.FindAll(x => x.ControlKind == "Button");
                for (int i = 0; i < lstControl.Count; i++)
                {
                    // A fresh item is made for each control but is added only when its Code has a
                    // case below. Codes outside 1 to 14 are skipped, so the saved list can be
                    // shorter than the button list.
                    ShortcutModel Item = new ShortcutModel();
                    // Example: a button with Code 2 gets Keys.Control | Keys.E and the caption
                    // "Ctrl+E"; one with Code 3 gets F8.
                    switch (lstControl[i].Code)
                    {
                        case 1:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.F1;
                            Item.ShortcutCaption = "F1";
                            lstShort.Add(Item);
                            break;
                        case 2:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.Control | Keys.E;
                            Item.ShortcutCaption = "Ctrl+E";
                            lstShort.Add(Item);
                            break;
                        case 3:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.F8;
                            Item.ShortcutCaption = "F8";
                            lstShort.Add(Item);
                            break;
                        case 4:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.F5;
                            Item.ShortcutCaption = "F5";
                            lstShort.Add(Item);
                            break;
                        case 5:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.F4;
                            Item.ShortcutCaption = "F4";
                            lstShort.Add(Item);
                            break;
                        case 6:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.F2;
                            Item.ShortcutCaption = "F2";
                            lstShort.Add(Item);
                            break;
                        case 7:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.F10;
                            Item.ShortcutCaption = "F10";
                            lstShort.Add(Item);
                            break;
                        case 8:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.F3;
                            Item.ShortcutCaption = "F3";
                            lstShort.Add(Item);
                            break;
                        case 9:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.Control | Keys.D;
                            Item.ShortcutCaption = "Ctrl+D";
                            lstShort.Add(Item);
                            break;
                        case 10:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.F10;
                            Item.ShortcutCaption = "F10";
                            lstShort.Add(Item);
                            break;
                        case 11:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.F11;
                            Item.ShortcutCaption = "F11";
                            lstShort.Add(Item);
                            break;
                        case 12:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.Control | Keys.P;
                            Item.ShortcutCaption = "Ctrl+P";
                            lstShort.Add(Item);
                            break;
                        case 13:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.F9;
                            Item.ShortcutCaption = "F9";
                            lstShort.Add(Item);
                            break;
                        case 14:
                            Item.Name = lstControl[i].Name;
                            Item.Code = lstControl[i].Code;
                            Item.Shortcut = Keys.Control | Keys.S;
                            Item.ShortcutCaption = "Ctrl+S";
                            lstShort.Add(Item);
                            break;
                    }
                }
                // The list is saved even when no button matched. That writes an empty list, and
                // because the file then exists, later calls skip this method's work.
                SetShortcut(lstShort);
            }
        }
    }
}
