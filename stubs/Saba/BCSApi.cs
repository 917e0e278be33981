// Stand-in for BCSApi, the Saba label scale's PLU transfer library (a device reached over the network).
// No scale is here: sendPlusToScale writes the PLU records it is given, one line each, to
// %TEMP%\BCSApi\<scale address>.txt, which is what the scale would hold afterwards.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BCSApi
{
    public class PluItem
    {
        public string ITEMCODE { get; set; }
        public int GRPNO { get; set; }
        public int PLUNO { get; set; }
        public string PLUNAME { get; set; }
        public int STATUS { get; set; }
        public string SLPRC { get; set; }
        public int VDAY { get; set; }
        public int TARE { get; set; }
        public int QTY { get; set; }
        public int TAGNO { get; set; }
        public int PLUFONT { get; set; }
        public int DSCFONT { get; set; }
        public int INGREFONT { get; set; }
        public int TXNO { get; set; }
        public int PDAY { get; set; }
        public int PTIM { get; set; }
        public int SDAY { get; set; }
        public int STIM { get; set; }
    }

    public static class Socket
    {
        public static void sendPlusToScale(string ip, List<PluItem> items)
        {
            string dir = Path.Combine(Path.GetTempPath(), "BCSApi");
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, ip + ".txt"), items.Select(p => string.Join("\t", p.PLUNO, p.ITEMCODE, p.GRPNO, p.PLUNAME, p.SLPRC, p.STATUS, p.QTY, p.TARE)));
        }
    }
}
