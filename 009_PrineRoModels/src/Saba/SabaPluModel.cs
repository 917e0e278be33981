/*
 * Converts commodities into PLU records and sends them all to the scale at the given IP address in
 * one BCSApi socket call. For each commodity it zero-pads the ID into a five-character item code,
 * copies group, fast code and name, and takes the first sale-table price, divided by 10 when
 * isToman is set. The remaining PLU fields get fixed values.
 */
using BCSApi;
using GalvaTor.Models;
using System.Collections.Generic;

namespace PrineRo.Models.Saba
{
    public class SabaPluModel
    {
        public static void SendCom(List<CommodityBLL> comList,string IpAddress,bool isToman)
        {
            List<PluItem> items = new List<PluItem>();
            string comCode = "";
            foreach(var item in comList)
            {
                var comItem = new PluItem();

                // Pads the ID to five characters: ID 7 gives 00007, 345 gives 00345, and 12345 or
                // more is used unchanged. Each ID meets exactly one branch, so comCode never
                // carries over from the previous item.
                var tempComCode = item.ID;
                if (tempComCode < 10)
                    comCode = "0000" + tempComCode;
                if (tempComCode >= 10 && tempComCode < 100)
                    comCode = "000" + tempComCode;
                if (tempComCode >= 100 && tempComCode < 1000)
                    comCode = "00" + tempComCode;
                if (tempComCode >= 1000 && tempComCode < 10000)
                    comCode = "0" + tempComCode;
                if (tempComCode >= 10000)
                    comCode = tempComCode.ToString();

                comItem.ITEMCODE = comCode;
                comItem.GRPNO = item.CommoditySubGroupID;
                // FastCode must convert to an int, or Convert throws and nothing is sent to the
                // scale.
                comItem.PLUNO = System.Convert.ToInt32(item.FastCode);
                comItem.PLUNAME = item.Name;
                comItem.STATUS = 124;
                // Only SaleTable[0] is read, so an empty SaleTable throws.
                if (isToman)
                    comItem.SLPRC = System.Convert.ToInt32(item.SaleTable[0].Price / 10).ToString();
                else
                    comItem.SLPRC = System.Convert.ToInt32(item.SaleTable[0].Price).ToString();

                comItem.VDAY = 0;
                comItem.TARE = 0;
                comItem.QTY = 1;
                comItem.TAGNO = 0;
                comItem.PLUFONT = 1;
                comItem.DSCFONT = 1;
                comItem.INGREFONT = 1;
                comItem.TXNO = 1;
                comItem.PDAY = 1;
                comItem.PTIM = 0;
                comItem.SDAY = 0;
                comItem.STIM = 0;
                items.Add(comItem);
            }
            BCSApi.Socket.sendPlusToScale(IpAddress,items);
        }
    }
}
