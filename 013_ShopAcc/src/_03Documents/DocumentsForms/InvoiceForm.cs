using ShopAcc._00Constant;
using ShopAcc._00Settings.SettingsBLL;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._03Documents.DocumentsForms
{
    /// <summary>
    /// The working pieces the purchase and sale invoice forms share: icons and shortcuts, lookups,
    /// lock, the commodity search, a row's totals and the writing of a saved invoice.
    /// </summary>
    internal static class InvoiceForm
    {
        /// <summary>
        /// Buttons as icon, caption and shortcut labels in the order insert, edit, insert row, delete,
        /// ok, payment, print, close: captions from ControlsTable, shortcut captions and the menu
        /// items' shortcut keys (item tsX for button btnX) from the shortcut settings, and the icons.
        /// </summary>
        public static void SetButtons(string cs, Label[][] buttons, ContextMenuStrip menu)
        {
            List<ControlsTableBLL> lstControl = ControlsTableBLL.GetList(cs);
            List<ShortcutModel> lstShort = ShortcutModel.GetShortcut();
            string[] icons = { IconText.icPlus, IconText.icEdit, IconText.icInsertRow, IconText.icDelete, IconText.icOk, IconText.icPayment, IconText.icPrintFactor, IconText.icClose };
            for (int i = 0; i < buttons.Length; i++)
            {
                Label[] b = buttons[i];
                b[1].Text = lstControl.Find(x => x.Name == b[0].Name)?.Caption ?? b[1].Text;
                b[2].Text = lstShort.Find(x => x.Name == b[0].Name)?.ShortcutCaption;
                b[0].Text = icons[i];
            }
            foreach (ToolStripMenuItem ts in menu.Items)
            {
                ShortcutModel sc = lstShort.Find(x => x.Name == "btn" + ts.Name.Substring(2));
                if (sc != null)
                    ts.ShortcutKeys = sc.Shortcut;
            }
        }

        /// <summary>A lookup of persons or warehouses by name, valued by tafsili.</summary>
        public static void Fill(ComboBox cmb, object list)
        {
            cmb.DataSource = list;
            cmb.DisplayMember = "Name";
            cmb.ValueMember = "TafsiliID";
        }

        /// <summary>The boxes take the enter colours while they have the focus and the leave colours after.</summary>
        public static void EnterLeave(Color enterBack, Color enterFore, Color leaveBack, Color leaveFore, params Control[] boxes)
        {
            foreach (Control c in boxes)
            {
                c.Enter += (s, e) => { c.BackColor = enterBack; c.ForeColor = enterFore; };
                c.Leave += (s, e) => { c.BackColor = leaveBack; c.ForeColor = leaveFore; };
            }
        }

        /// <summary>A saved invoice is locked: its grid read-only, its panels, buttons and menu items disabled.</summary>
        public static void Lock(bool locked, RadGridView grid, params object[] parts)
        {
            grid.ReadOnly = locked;
            foreach (object p in parts)
            {
                if (p is Control c)
                    c.Enabled = !locked;
                else
                    ((ToolStripItem)p).Enabled = !locked;
            }
        }

        /// <summary>
        /// By code: a code that names one commodity adds it, anything else opens the search. The search
        /// lists the commodities of the warehouse at the prices of priceType; the one chosen is added
        /// (one of it when no quantity was given). Colours: icon, icon hover, enter back and fore, leave back and fore.
        /// </summary>
        public static void ComSearch(string cs, string salMali, string searchText, bool byCode, int priceType, object anbar,
            Action<CommodityBLL, float> add, params Color[] colors)
        {
            if (byCode)
            {
                List<CommodityBLL> commodity = CommodityBLL.Retrieve(cs, searchText);
                if (commodity != null && commodity.Count == 1)
                {
                    add(CommodityBLL.Retrieve(cs, commodity[0].ID), 1);
                    return;
                }
            }
            FrmSearchSaleV1 frm = new FrmSearchSaleV1();
            CommonSetting.FormSetting(frm, frm.radGridView1);
            frm.IsAdmin = true;
            frm.ConnectionString = cs;
            frm.priceType = priceType;
            frm.SalMali = salMali;
            frm.searchText = searchText;
            frm.anbarTafsiliId = Convert.ToInt32(anbar);
            frm.iconColor = colors[0];
            frm.iconHoverColor = colors[1];
            frm.enterBackColor = colors[2];
            frm.enterForeColor = colors[3];
            frm.leaveBackColor = colors[4];
            frm.leaveForeColor = colors[5];
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                add(CommodityBLL.Retrieve(cs, frm.factorDetailBLL.CommodityID), frm.factorDetailBLL.Quantity == 0 ? 1 : frm.factorDetailBLL.Quantity);
        }

        /// <summary>
        /// A commodity already on the invoice gets qnt more; a new one becomes the last row at its last
        /// purchase and sale prices (init sets the rest). The row is recalculated at its price.
        /// </summary>
        public static FactorDetailBLL AddRow(List<FactorDetailBLL> rows, CommodityBLL com, float qnt, Func<FactorDetailBLL, decimal> price, Action<FactorDetailBLL> init)
        {
            FactorDetailBLL dt = rows.Find(x => x.CommodityID == com.ID);
            if (dt == null)
            {
                dt = new FactorDetailBLL { DetailID = rows.Count + 1, CommodityID = com.ID, Commodity = new List<CommodityBLL> { com } };
                if (com.KharidTable != null) dt.KharidPrice = com.KharidTable[0].Price;
                if (com.SaleTable != null) dt.SalePrice = com.SaleTable[0].Price;
                init(dt);
                rows.Add(dt);
            }
            dt.Quantity += qnt;
            CalRow(dt, price(dt));
            return dt;
        }

        /// <summary>The line of a grid row with the quantity, sale price and discount typed into its cells.</summary>
        public static FactorDetailBLL EditedRow(GridViewRowInfo row)
        {
            FactorDetailBLL dt = (FactorDetailBLL)row.DataBoundItem;
            dt.Quantity = float.Parse(row.Cells["Quantity"].Value.ToString());
            dt.SalePrice = Convert.ToDecimal(row.Cells["SalePrice"].Value);
            dt.RowDiscount = Convert.ToDecimal(row.Cells["RowDiscount"].Value);
            return dt;
        }

        /// <summary>Row total at the price, less the per-unit discount, plus 9% tax on a taxed row.</summary>
        public static void CalRow(FactorDetailBLL dt, decimal price)
        {
            dt.RowTotalPrice = (decimal)dt.Quantity * price;
            decimal discount = (decimal)dt.Quantity * dt.RowDiscount;
            dt.RowTax = dt.IsTax ? (dt.RowTotalPrice - discount) * 9 / 100 : 0;
            dt.RowPayablePrice = dt.RowTotalPrice - discount + dt.RowTax;
        }

        /// <summary>
        /// A document's header (invoices, and through FrmDocBase.SaveDocRefrence the other documents): a new one takes
        /// the next yearly number, a new one or one whose date changed the next daily number. Returns its id.
        /// </summary>
        public static long SaveHeader(string cs, DocRefrenceBLL docRef, long refId, int docTypeId, string salMali, string recordDate, string sharh, int userId)
        {
            if (refId == 0)
                docRef.OrderYear = DocRefrenceBLL.GetOrderNo(cs, "", salMali, docTypeId);
            if (refId == 0 || docRef.RecordDate != recordDate)
                docRef.OrderDay = DocRefrenceBLL.GetOrderNo(cs, recordDate, salMali, docTypeId);
            docRef.ID = refId;
            docRef.DocTypeID = docTypeId;
            docRef.SalMali = salMali;
            docRef.RecordDate = recordDate;
            docRef.RecordTime = DateTime.Now.TimeOfDay;
            docRef.RecordDateTime = DateTime.Now;
            docRef.Sharh = sharh;
            docRef.UserID = userId;
            return DocRefrenceBLL.Insert(cs, docRef);
        }

        /// <summary>
        /// What hangs on a saved header: the factor with its rows; the stock lines at price and total,
        /// into the warehouse when stockIn; the payment entered through the payment dialog, a receipt
        /// when received; and the accounting document of the lines given as moein, tafsili, amount,
        /// debit (amounts of zero left out). A document already saved keeps its id.
        /// </summary>
        public static void SaveFactor(string cs, DocRefrenceBLL docRef, long refId, FactorBLL factor, int docTypeId, bool isReturn, string title,
            bool stockIn, Func<FactorDetailBLL, decimal> price, Func<FactorDetailBLL, decimal> total, bool received,
            params (int moein, int tafsili, decimal price, bool debit)[] lines)
        {
            DocType docType = new DocType();
            if (docRef.Factor != null && docRef.Factor.Count != 0)
                factor.ID = docRef.Factor[0].ID;
            factor.DocRefrenceID = refId;
            factor.DocTypeID = docTypeId;
            factor.IsReturnFactor = isReturn;
            if (docRef.Resid != null && docRef.Resid[0].ResidDetail != null)
                factor.PayedPrice = docRef.Resid[0].PriceSum;
            long factorId = FactorBLL.Insert(cs, factor);
            foreach (FactorDetailBLL item in factor.FactorDetail)
                item.FactorID = factorId;
            FactorDetailBLL.Delete(cs, factorId);
            FactorDetailBLL.InsertList(cs, factor.FactorDetail);

            KardexBLL kardexBLL = new KardexBLL { ID = docRef.Kardex?.FirstOrDefault()?.ID ?? 0, DocRefrenceID = refId, DocTypeID = docTypeId, Sharh = "سند انبار " + title };
            long kardexId = KardexBLL.Insert(cs, kardexBLL);
            kardexBLL.KardexDetail = factor.FactorDetail.Select(item => new KardexDetailBLL
            {
                KardexID = kardexId,
                DetailID = item.DetailID,
                CommodityID = item.CommodityID,
                Quantity = item.Quantity,
                AnbarTafsiliID = factor.AnbarTafsiliID,
                TarafTafsiliID = factor.TarafTafsiliID,
                SizeID = item.SizeID,
                ColorID = item.ColorID,
                Price = price(item),
                TotalPrice = total(item),
                IsAnbarIn = stockIn
            }).ToList();
            KardexDetailBLL.Delete(cs, kardexId);
            KardexDetailBLL.InsertList(cs, kardexBLL.KardexDetail);

            if (docRef.Resid != null && docRef.Resid[0].ResidDetail != null)
            {
                ResidBLL resid = docRef.Resid[0];
                resid.DocRefrenceID = refId;
                resid.DocTypeID = received ? docType._Daryaft : docType._Pardakht;
                resid.Sharh = (received ? "رسید دریافت بابت " : "رسید پرداخت بابت ") + title;
                long residId = ResidBLL.Insert(cs, resid);
                foreach (ResidDetailBLL item in resid.ResidDetail)
                {
                    item.ResidID = residId;
                    item.TarafTafsiliID = resid.TafsiliID;
                }
                ResidDetailBLL.Delete(cs, residId);
                ResidDetailBLL.InsertList(cs, resid.ResidDetail);
            }

            DocumentBLL documentBLL = new DocumentBLL
            {
                ID = docRef.Document?.FirstOrDefault()?.ID ?? 0, DocRefrenceID = refId, DocTypeID = docTypeId, IsReturnDoc = isReturn, Sharh = "سند حسابداری " + title
            };
            long docId = DocumentBLL.Insert(cs, documentBLL);
            documentBLL.DocumentDetail = new List<DocumentDetailBLL>();
            foreach (var line in lines.Where(x => x.price != 0))
                documentBLL.DocumentDetail.Add(new DocumentDetailBLL
                {
                    DocID = docId,
                    DetailID = documentBLL.DocumentDetail.Count + 1,
                    MoeinID = line.moein,
                    TafsiliID = line.tafsili,
                    DebitPrice = line.debit ? line.price : 0,
                    CreditPrice = line.debit ? 0 : line.price,
                    Sharh = title
                });
            DocumentDetailBLL.Delete(cs, docId);
            DocumentDetailBLL.InsertList(cs, documentBLL.DocumentDetail);
        }
    }
}
