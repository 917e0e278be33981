using System.Collections.Generic;
using System.Text;

namespace MIREREN
{
    /// <summary>
    /// Unicode Persian text to the Iran System code page the terminal prints: every letter takes the
    /// glyph byte of its joined form (isolated, final, initial, medial), digits 0x80-0x89, Latin as ASCII.
    /// </summary>
    public class clsIranSystem
    {
        // Each entry: the letter, then its isolated, final, initial and medial bytes in hex.
        internal static readonly string[] Table = {
            "ء8F8F8F8F", "آ8D8D8D8D", "ا90919091", "ئ8E8E8E8E", "ب92929393", "پ94949595", "ت96969797",
            "ث98989999", "ج9A9A9B9B", "چ9C9C9D9D", "ح9E9E9F9F", "خA0A0A1A1", "دA2A2A2A2", "ذA3A3A3A3",
            "رA4A4A4A4", "زA5A5A5A5", "ژA6A6A6A6", "سA7A7A8A8", "شA9A9AAAA", "صABABACAC", "ضADADAEAE",
            "طAFAFAFAF", "ظE0E0E0E0", "عE1E2E4E3", "غE5E6E8E7", "فE9E9EAEA", "قEBEBECEC", "کEDEDEEEE",
            "گEFEFF0F0", "لF1F1F3F3", "مF4F4F5F5", "نF6F6F7F7", "وF8F8F8F8", "هF9F9FBFA", "یFDFCFEFE"
        };
        // Letters that never join the letter after them; hamza joins neither side.
        private const string RightJoining = "ءآادذرزژو";
        internal const string Signs = "،ـ؟"; // 0x8A, 0x8B, 0x8C

        private static string Entry(char c)
        {
            foreach (string e in Table)
                if (e[0] == c) return e;
            return null;
        }

        private static bool JoinsNext(char c) { return Entry(c) != null && RightJoining.IndexOf(c) < 0; }

        /// <summary>
        /// The text framed by one space on each side (so the first and last letters have neighbours),
        /// as two-digit hex bytes; callers drop the two frame bytes.
        /// </summary>
        public List<string> get_Unicode_To_IranSystem(string text)
        {
            string s = " " + text.Replace('ك', 'ک').Replace('ي', 'ی').Replace('ى', 'ی') + " ";
            List<string> ret = new List<string>();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                string e = Entry(c);
                bool prev = i > 0 && JoinsNext(s[i - 1]) && e != null && c != 'ء';
                if (c == 'ل' && i + 1 < s.Length && s[i + 1] == 'ا')
                {
                    ret.Add("F2");
                    i++;
                }
                else if (e != null)
                {
                    bool next = JoinsNext(c) && i + 1 < s.Length && Entry(s[i + 1]) != null && s[i + 1] != 'ء';
                    ret.Add(e.Substring(1 + (prev ? (next ? 6 : 2) : (next ? 4 : 0)), 2));
                }
                else if (c >= '۰' && c <= '۹') ret.Add((0x80 + c - '۰').ToString("X2"));
                else if (c >= '٠' && c <= '٩') ret.Add((0x80 + c - '٠').ToString("X2"));
                else if (Signs.IndexOf(c) >= 0) ret.Add((0x8A + Signs.IndexOf(c)).ToString("X2"));
                else ret.Add(((int)(c < 0x80 ? c : '?')).ToString("X2"));
            }
            return ret;
        }
    }

    /// <summary>
    /// Iran System bytes (the text a terminal sends back) to Unicode: each glyph byte to its letter.
    /// </summary>
    public class clsIranSytemToUnicode
    {
        public string ConvertToUTF(byte[] buffer, int length)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < length; i++)
            {
                byte b = buffer[i];
                string hex = b.ToString("X2");
                if (b < 0x80) sb.Append((char)b);
                else if (b <= 0x89) sb.Append((char)('۰' + b - 0x80));
                else if (b <= 0x8C) sb.Append(clsIranSystem.Signs[b - 0x8A]);
                else if (b == 0xF2) sb.Append("لا");
                else if (b == 0xFF) sb.Append(' ');
                else
                {
                    char c = '?';
                    foreach (string e in clsIranSystem.Table)
                        for (int k = 1; k < 9; k += 2)
                            if (e.Substring(k, 2) == hex) c = e[0];
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
