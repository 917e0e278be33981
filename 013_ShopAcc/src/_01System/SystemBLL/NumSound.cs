using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace ShopAcc._01System.SystemBLL
{
    /// <summary>
    /// Calls a queue number aloud from the spoken-number sound files in the NumSound folder beside
    /// the program (one file per spoken word: 1..20, the tens and the hundreds, e.g. 300.wav).
    /// </summary>
    public class NumSound
    {
        public static void PlayNumber(int number)
        {
            List<int> words = new List<int>();
            if (number >= 100) words.Add(number / 100 * 100);
            int rest = number % 100;
            if (rest > 20 && rest % 10 != 0)
            {
                words.Add(rest / 10 * 10);
                words.Add(rest % 10);
            }
            else if (rest != 0 || number == 0) words.Add(rest);

            foreach (int word in words)
            {
                string file = Path.Combine(Application.StartupPath, "NumSound", word + ".wav");
                if (File.Exists(file))
                    using (SoundPlayer player = new SoundPlayer(file)) player.PlaySync();
            }
        }
    }
}
