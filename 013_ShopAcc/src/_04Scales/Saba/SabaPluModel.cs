/*
 * Turns a list of commodities into PluItem records and sends them in one batch to the scale at the
 * given IP address through BCSApi.Socket.sendPlusToScale. Each commodity's ID becomes a
 * zero-padded item code, and its FastCode becomes PLUNO. The price of the first SaleTable entry
 * becomes the sale price, divided by 10 when isToman is set. All other item fields are fixed
 * values.
 */
using BCSApi;
using ShopAcc._02Definition.DefinitionBLL;
using System;
using System.Collections.Generic;

namespace ShopAcc._04Scales.Saba
{
    public class SabaPluModel
    {

        public static void SendCom(List<CommodityBLL> comList, string IpAddress,bool isToman)
        {
            List<PluItem> list = new List<PluItem>();

            // Reused across iterations. The five range checks below cover every int, so one of
            // them sets it for each commodity.
            string itemC = "";
            foreach (CommodityBLL com in comList)
            {

                PluItem item = new PluItem();
                int code = com.ID;
                // Pads to five digits. For example, ID 42 gives "00042", and ID 123456 stays
                // "123456".
                if (code < 10) itemC = "0000" + code;
                if (code >= 10 && code < 100) itemC = "000" + code;
                if (code >= 100 && code < 1000) itemC = "00" + code;
                if (code >= 1000 && code < 10000) itemC = "0" + code;
                if (code >= 10000) itemC = code.ToString();

                item.ITEMCODE = itemC;//کد فروش
                item.GRPNO = com.CommoditySubGroupID;  //  شماره گروه کالا 
                // Convert.ToInt32 throws when FastCode is not a number.
                item.PLUNO = Convert.ToInt32(com.FastCode); //  کد کوتاه
                item.PLUNAME = com.Name;   //نام کالا
                item.STATUS = 124;
                // Dividing by 10 turns rials into toman, so 125000 becomes 12500. SaleTable[0]
                // throws when the commodity has no sale price row.
                if (isToman)
                    item.SLPRC = Convert.ToInt32(com.SaleTable[0].Price / 10).ToString();   //  قیمت فروش
                else
                item.SLPRC = Convert.ToInt32(com.SaleTable[0].Price).ToString();   //  قیمت فروش
                item.VDAY = 0;  // تاخیر ارسال اطلاعات کالا و قیمت به فروشگاه
                item.TARE = 0;  // کاهش وزن برای بسته بندی
                item.QTY = 1; // تعداد پیشفرض
                item.TAGNO = 0; // تعداد قیمت پیشخوان
                item.PLUFONT = 1;
                item.DSCFONT = 1;
                item.INGREFONT = 1;
                item.TXNO = 1;
                item.PDAY = 1;
                item.PTIM = 0;
                item.SDAY = 0;
                item.STIM = 0;

                list.Add(item);
            }
            // The whole list is sent in one call, after every item has been built.
            BCSApi.Socket.sendPlusToScale(IpAddress, list);
        }
    }
}
