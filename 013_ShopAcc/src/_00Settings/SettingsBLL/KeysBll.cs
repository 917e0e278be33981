/*
 * Builds a fixed list of key names and turns a stored name back into a Windows Forms Keys value.
 * KeysList fills KeyList once, in its constructor. Each entry holds only a name, and KeyCode
 * parses that name with KeysConverter on every read, so nothing is cached.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
   public class KeysBll
    {
        public string Name { get; set; }
        public Keys KeyCode
        {
            get
            {
                KeysConverter convertToString = new KeysConverter();
                return (Keys)convertToString.ConvertFrom(Name);
            }
        }

        public class KeysList
        {
            public List<KeysBll> KeyList { get; private set; }
            public KeysList()
            {
                KeyList = new List<KeysBll>();
                //Alphabet keys
                for (byte i = 65; i <= 90; i++)
                {
                    // Bytes 65 to 90 become the characters A to Z, and those one-letter names are
                    // also the Keys names for the letters.
                    char _char = Convert.ToChar(i);
                    KeyList.Add(new KeysBll { Name = _char.ToString() });
                }
                //Function keys
                for (byte i = 112; i <= 123; i++)
                {
                    // Passing through char does not change the number, so 112 casts to Keys.F1 and
                    // this loop stores F1 to F12 by their enum names.
                    Keys _char = (Keys)Convert.ToChar(i);
                    KeyList.Add(new KeysBll { Name = _char.ToString() });
                }
                //Arrow keys
                for (byte i = 33; i <= 40; i++)
                {
                    // Values 33 to 40 cover Page Up, Page Down, End and Home as well as the four
                    // arrow keys.
                    Keys _char = (Keys)Convert.ToChar(i);
                    KeyList.Add(new KeysBll { Name = _char.ToString() });
                }
                //Delete
                for (byte i = 45; i <= 46; i++)
                {
                    // Values 45 and 46 are Insert and Delete.
                    Keys _char = (Keys)Convert.ToChar(i);
                    KeyList.Add(new KeysBll { Name = _char.ToString() });
                }
            }
        }
    }
}
