/*
 * Offers a fixed list of keyboard keys by name for selection, and turns a chosen name back into a
 * Windows Forms Keys value through KeysConverter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GartaRix.Models
{
    public class KeysBll
    {
        public string Name { get; set; }

        public Keys KeyCode
        {
            get
            {
                // A new converter is built on every read; a null or unrecognised Name makes
                // ConvertFrom throw instead of yielding a default key.
                KeysConverter converter = new KeysConverter();
                return (Keys)converter.ConvertFrom(Name);
            }
        }

        public class KeysList
        {
            public List<KeysBll> KeyList { get; private set; }

            public KeysList()
            {
                KeyList = new List<KeysBll>();
                // Codes 65 to 90 are the letters, so the char conversion gives names A to Z; the
                // list fills in the order of these loops, 48 entries in all.
                for (byte i = 65; i <= 90; i++)
                {
                    char k = System.Convert.ToChar(i);
                    KeyList.Add(new KeysBll { Name = k.ToString() });
                }

                // Codes 112 to 123 cast to Keys are F1 to F12, and each name comes from the enum's
                // ToString.
                for (byte i = 112; i <= 123; i++)
                {
                    Keys k = (Keys)System.Convert.ToChar(i);
                    KeyList.Add(new KeysBll { Name = k.ToString() });
                }

                // Codes 33 to 40 are the page, End, Home and arrow keys; 45 and 46 in the next
                // loop are Insert and Delete.
                for (byte i = 33; i <= 40; i++)
                {
                    Keys k = (Keys)System.Convert.ToChar(i);
                    KeyList.Add(new KeysBll { Name = k.ToString() });
                }

                for (byte i = 45; i <= 46; i++)
                {
                    Keys k = (Keys)System.Convert.ToChar(i);
                    KeyList.Add(new KeysBll { Name = k.ToString() });
                }
            }
        }
    }
}
