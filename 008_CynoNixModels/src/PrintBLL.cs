/*
 * Prints kitchen order slips for one document. It loads the document and the customer's person
 * record, then fills a one-row header table, a one-row store table and a reservation table. For
 * each kitchen it builds a table of the order lines whose commodity belongs to that kitchen. Each
 * kitchen with at least one line gets its own Stimulsoft report, loaded from KitchenFish.mrt, fed
 * the four tables and sent to that kitchen's printer. Kitchens with no lines print nothing.
 */
using GalvaTor.Models;
using PelviTra.Models;
using AlriLio.RegData;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;

namespace CynoNix.Models
{
    public class PrintBLL
    {
        public static void PrintKitchenFish(string ConnectionString, long docRefId, bool EditMode, string StartupPath)
        {
            PelviTra.Models.DocRefrenceBLL docRef = new PelviTra.Models.DocRefrenceBLL();
            docRef = PelviTra.Models.DocRefrenceBLL.Retrieve(ConnectionString, docRefId);

            GalvaTor.Models.PersonsBLL person = new GalvaTor.Models.PersonsBLL();
            // The person is matched by TafsiliID against the first party of the first factor, and
            // is used only for the address in the header.
            person = GalvaTor.Models.PersonsBLL.GetList(ConnectionString).Find(x => x.TafsiliID == docRef.Factor[0].TarafTafsili[0].ID);

            DataSet dsHallTables = new DataSet();
            //header fish 
            DataTable dtPrintFishHeader = new DataTable();
            // All fish for each kitchen
            DataTable dtPrintFish = new DataTable();
            // Store Info
            CustomersBLL store = new CustomersBLL();
            store = CustomersBLL.Get();
            //فروشگاه
            DataTable dtStoreInfo = new DataTable();
            //Reserve
            DataTable dtReserver = new DataTable();

            dtStoreInfo.Clear();
            dtStoreInfo.Columns.Add("StoreName", typeof(string));
            dtStoreInfo.Columns.Add("StoreAddress", typeof(string));
            dtStoreInfo.Columns.Add("StorePhone", typeof(string));
            dtStoreInfo.Rows.Add();
            dtStoreInfo.Rows[0]["StoreName"] = store.StoreName;
            dtStoreInfo.Rows[0]["StoreAddress"] = store.StoreAddress;
            dtStoreInfo.Rows[0]["StorePhone"] = store.Phone;


            dtPrintFishHeader.Clear();
            dtPrintFishHeader.Columns.Add("Caption", typeof(string));
            dtPrintFishHeader.Columns.Add("FactorNo", typeof(string));
            dtPrintFishHeader.Columns.Add("RecordDate", typeof(string));
            dtPrintFishHeader.Columns.Add("RecordTime", typeof(string));
            dtPrintFishHeader.Columns.Add("PersonsName", typeof(string));
            dtPrintFishHeader.Columns.Add("PersonsAddress", typeof(string));
            dtPrintFishHeader.Columns.Add("Sharh", typeof(string));
            dtPrintFishHeader.Rows.Add();
            string captionFish = "";
            // EditMode only picks which of two captions the slip shows. The rest of the output is
            // built the same way in both cases.
            if (EditMode)
            {
                captionFish = "مکرر";
            }
            else
            {
                captionFish = "جدید";
            }
            dtPrintFishHeader.Rows[0]["Caption"] = captionFish;
            dtPrintFishHeader.Rows[0]["FactorNo"] = docRef.OrderYear.ToString();
            dtPrintFishHeader.Rows[0]["RecordDate"] = docRef.RecordDate;
            // RecordTime is the time of printing, taken from the local clock, not a time stored on
            // the document.
            dtPrintFishHeader.Rows[0]["RecordTime"] = DateTime.Now.ToShortTimeString();
            dtPrintFishHeader.Rows[0]["PersonsName"] = docRef.Factor[0].TarafTafsili[0].Name;
            dtPrintFishHeader.Rows[0]["PersonsAddress"] = person.Address1;
            dtPrintFishHeader.Rows[0]["Sharh"] = docRef.Factor[0].Sharh;

            dtReserver.Clear();
            dtReserver.Columns.Add("ReservationDesc", typeof(string));
            dtReserver.Columns.Add("ReserveDate", typeof(string));
            // Orders without reservations print an empty reservation table rather than skipping
            // it.
            // PelviTra's DocRefrenceBLL cannot hold CynoNix's reservations (008 builds on 005), so
            // the order's reservations are read here.
            List<ReservasionBLL> reservasion = ReservasionBLL.GetList(ConnectionString, docRefId);
            if (reservasion != null)
            {

                foreach (ReservasionBLL res in reservasion)
                {
                    string hall = "";
                    string htable = "";
                    string reserve = "";
                    DataRow dr = dtReserver.NewRow();
                    // Only the first table of each reservation, and the first hall of that table,
                    // is shown. A reservation at table T2 in hall Main gives the text "Main - T2".
                    htable = res.HallTables[0].Name;
                    hall = res.HallTables[0].Halls[0].Name;
                    reserve = hall + " - " + htable;
                    dr["ReservationDesc"] = reserve;
                    dr["ReserveDate"] = res.ReserveDate;
                    dtReserver.Rows.Add(dr);
                }
            }
           //-----------Kitchen------------------
            List<GalvaTor.Models.KitchensBLL> KitchenList;
            KitchenList = new List<GalvaTor.Models.KitchensBLL>();
            KitchenList = GalvaTor.Models.KitchensBLL.GetList(ConnectionString);

            foreach (GalvaTor.Models.KitchensBLL kitchen in KitchenList)
            {

                // A fresh table for each kitchen keeps one kitchen's lines out of the next
                // kitchen's slip.
                dtPrintFish = new DataTable();
                dtPrintFish.Clear();
                dtPrintFish.Columns.Add("ComName", typeof(string));
                dtPrintFish.Columns.Add("Quantity", typeof(string));

                foreach (PelviTra.Models.FactorDetailBLL factorDetail in docRef.Factor[0].FactorDetail)
                {
                    string sharh = "";
                    // A line with a note prints the commodity name and the note on two lines, for
                    // example "Soup" and then "no salt". Without a note, only the name is shown.
                    if (factorDetail.Sharh != null && factorDetail.Sharh != "")
                        sharh = factorDetail.Commodity[0].Name + Environment.NewLine + factorDetail.Sharh;
                    else
                        sharh = factorDetail.Commodity[0].Name;

                    // Only the first subgroup of the line's first commodity decides which kitchen
                    // the line goes to.
                    if (factorDetail.Commodity[0].CommoditySubGroup[0].KitchenID == kitchen.ID)
                    {
                        DataRow dr = dtPrintFish.NewRow();
                        dr["ComName"] = sharh;
                        dr["Quantity"] = factorDetail.Quantity.ToString();
                        dtPrintFish.Rows.Add(dr);
                    }
                };
                // Skipping empty tables means a kitchen gets a slip only when the order has
                // something for it.
                if (dtPrintFish.Rows.Count != 0)
                {
                    // A DataTable can belong to only one DataSet at a time. The tables added for
                    // the previous kitchen must be removed before the shared header, store and
                    // reservation tables are added again.
                    dsHallTables.Tables.Clear();
                    dsHallTables.Tables.Add(dtPrintFishHeader);
                    dsHallTables.Tables.Add(dtStoreInfo);
                    dsHallTables.Tables.Add(dtPrintFish);
                    dsHallTables.Tables.Add(dtReserver);


                    // The report layout is read from the Report folder under StartupPath on every
                    // print, so that file must exist there.
                    string FisheralReceiptPath = StartupPath + "\\Report\\KitchenFish.mrt";


                    StiReport FillReport24 = new StiReport();
                    FillReport24.Load(FisheralReceiptPath);
                    FillReport24.RegData(dtPrintFishHeader);
                    FillReport24.RegData(dtStoreInfo);
                    FillReport24.RegData(dtPrintFish);
                    FillReport24.RegData(dtReserver);
                    // The printer comes from the kitchen record, and Print(false) sends the slip
                    // to it without showing a print dialog.
                    FillReport24.PrinterSettings.PrinterName = kitchen.PrinterName;
                    FillReport24.Print(false);

                }
            }
        }
    }
}
