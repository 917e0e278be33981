/*
 * Turns the current grid row into totals on the in-memory factorBLL, and saves a restaurant sale
 * or return factor as several linked records. SaveDocReference inserts the DocRefrenceBLL header
 * and keeps the returned id in refId. SaveKardex, SaveResid, SaveDocument and SaveReservation
 * stamp that refId on their own records, so it must run before them. Each of those replaces the
 * detail rows under its header by deleting them and inserting a freshly built list.
 * SaveScaleMovaghat instead parks the factor in the list read and written through
 * FactorBLL.GetScaleMovaghat and SetScaleMovaghat, then resets the form. chkIsReturn switches
 * descriptions, document types, stock direction and debit and credit sides throughout.
 */
using System;
using System.Collections.Generic;

using ShopAcc._03Documents.DocumentsBLL;

namespace ShopAcc._03Documents.Restaurant.RestaurantForms
{
    public partial class FrmSaleRestaurant : FrmSaleRestaurantBase
    {
        /// <summary>
        /// Reads Quantity, SalePrice and RowDiscount from the current grid row and writes the
        /// derived totals onto the FactorDetail entry with the same DetailID. It then rebuilds the
        /// grid and the form totals. With no rows in the grid it does nothing.
        /// </summary>
        void FillRow()
        {
            if (radGridView1.Rows.Count != 0)
            {
                int currentDetailID = Convert.ToInt32(radGridView1.CurrentRow.Cells["DetailID"].Value);
                var index = radGridView1.CurrentRow.Index;
                // Quantity goes through float.Parse on the cell text, so it follows the current
                // culture and throws on an empty or non-numeric cell. It is cast to decimal for
                // the money arithmetic below.
                var qty = float.Parse(radGridView1.Rows[index].Cells["Quantity"].Value.ToString());
                var sPrice = Convert.ToDecimal(radGridView1.Rows[index].Cells["SalePrice"].Value);
                var disc = Convert.ToDecimal(radGridView1.Rows[index].Cells["RowDiscount"].Value);
                // RowDiscount is a per-unit amount multiplied by quantity. Example: qty 2, price
                // 50,000, disc 5,000 gives a total of 100,000, a discount of 10,000, rowtax
                // (90,000 × 9 / 100) = 8,100 and a payable of 90,000.
                decimal rowTotalPrice = (decimal)qty * sPrice;
                decimal discount = (decimal)qty * disc;
                decimal rowtax = (rowTotalPrice - discount) * 9 / 100;
                decimal payablePrice = rowTotalPrice - discount;

                // Assumes the row's DetailID exists in FactorDetail, because Find returns null
                // otherwise and the assignments below would throw.
                var fdrow = factorBLL.FactorDetail.Find(x => x.DetailID == currentDetailID);

                fdrow.Quantity = qty;
                fdrow.SalePrice = sPrice;
                fdrow.RowTotalPrice = rowTotalPrice;
                #region AfterCheck
                // Tax is added only when both the global setting and the row's own IsTax flag are
                // on. In the example the payable becomes 98,100. Otherwise RowTax keeps whatever
                // value it already had and the payable excludes tax.
                if (settingModel.IsTax)
                {
                    if (fdrow.IsTax)
                    {
                        fdrow.RowTax = rowtax;
                        payablePrice = rowTotalPrice - discount + rowtax;

                    }
                }
                #endregion
                fdrow.RowPayablePrice = payablePrice;

                // FillDataGrid rebuilds the rows, so the saved index is used to restore the
                // selection. CalSum then recomputes the footer totals from the updated details.
                FillDataGrid();
                radGridView1.CurrentRow = radGridView1.Rows[index];
                CalSum();
            }
        }



        /// <summary>
        /// Copies the header fields from the form into factorBLL and stores it in the shared list.
        /// A new entry is appended; when IsScaleMovaghat is set, the entry at position
        /// txtMovaghatNo replaces the old one. The form is then reset.
        /// </summary>
        void SaveScaleMovaghat(int id)
        {
            // The list is reloaded first so that the append or replace works on the latest stored
            // state. It is read even when factorBLL is null and nothing is saved.
            lstScaleMovaghat = FactorBLL.GetScaleMovaghat();
            if (factorBLL != null)
            {
                factorBLL.ID = id;
                factorBLL.FactorDate = txtRecordDate.Text;
                factorBLL.IsReturnFactor = chkIsReturn.Checked;
                factorBLL.AnbarTafsiliID = settingModel.AnbarTafsiliId;
                factorBLL.TarafTafsiliID = Convert.ToInt32(cmbPersons.SelectedValue);

                // FactorDiscount is kept unchanged when its box is empty. The other boxes are
                // converted unconditionally, and Convert.ToDecimal throws FormatException on empty
                // or non-numeric text.
                if (txtFactorDiscount.Text != "")
                    factorBLL.FactorDiscount = Convert.ToDecimal(txtFactorDiscount.Text);
                factorBLL.TotalDiscount = Convert.ToDecimal(txtTotalDiscount.Text);
                factorBLL.DiscountTax = Convert.ToDecimal(txtDiscountTax.Text);
                factorBLL.TotalTax = Convert.ToDecimal(txtTotalTax.Text);
                factorBLL.TotalPrice = Convert.ToDecimal(txtTotalPrice.Text);
                factorBLL.PayablePrice = Convert.ToDecimal(txtPayablePrice.Text);
                factorBLL.Sharh = "";

                if (lstScaleMovaghat == null)
                    lstScaleMovaghat = new List<FactorBLL>();
                if (!IsScaleMovaghat)
                    lstScaleMovaghat.Add(factorBLL);
                else
                {
                    // txtMovaghatNo is one-based: "3" replaces index 2. A number above the list
                    // count throws ArgumentOutOfRangeException.
                    var i = Convert.ToInt32(txtMovaghatNo.Text) - 1;
                    lstScaleMovaghat[i] = factorBLL;
                }

                FactorBLL.SetScaleMovaghat(lstScaleMovaghat);

                // The counter text and the panel visibility below are driven by lstMovaghat's
                // count, not by lstScaleMovaghat.
                txtMovaghatNo.Text = lstMovaghat.Count.ToString();


                // The form is reset only after SetScaleMovaghat has stored the list containing
                // this factor.
                NewFactor(true);
                if (lstMovaghat.Count != 0)
                    pnlMovaghat.Visible = true;
            }
        }



        /// <summary>
        /// Prepares docRef and inserts it, then publishes the resulting id and order numbers. A new
        /// reference (refId 0) is dated now and gets both a day and a year order number. An
        /// existing one keeps its year number and gets a new day number only if its date was
        /// edited.
        /// </summary>
        void SaveDocReference()
        {
            if (docRef == null)
            {
                docRef = new DocRefrenceBLL();
            }
            if (refId == 0)
            {
                txtRecordDate.Text = now;
                // The same GetOrderNo call with the record date yields OrderDay, and with an empty
                // date string it yields OrderYear.
                docRef.OrderDay = DocRefrenceBLL.GetOrderNo(ConnectionString, txtRecordDate.Text, SalMali, docType._RestaurantSale);
                docRef.OrderYear = DocRefrenceBLL.GetOrderNo(ConnectionString, "", SalMali, docType._RestaurantSale);

            }
            else
            {
                // This compares against the previously stored RecordDate, so it must run before
                // RecordDate is overwritten further down.
                if (docRef.RecordDate != txtRecordDate.Text)
                    docRef.OrderDay = DocRefrenceBLL.GetOrderNo(ConnectionString, txtRecordDate.Text, SalMali, docType._RestaurantSale);
            }
            docRef.ID = refId;
            docRef.MarkazID = 0;
            docRef.DocTypeID = docType._RestaurantSale;
            docRef.SalMali = SalMali;
            docRef.RecordDate = txtRecordDate.Text;
            // RecordTime and RecordDateTime come from the clock on every save, including edits of
            // an existing reference.
            docRef.RecordTime = DateTime.Now.TimeOfDay;
            docRef.RecordDateTime = DateTime.Now;
            if (!chkIsReturn.Checked)
                docRef.Sharh = "فاکتور فروش کافه و رستوران";
            else
                docRef.Sharh = "فاکتور برگشت از فروش کافه و رستوران";

            docRef.IsDeleted = false;
            docRef.UserID = UserId;

            // The id returned by Insert becomes refId and docRef.ID. Every later save step reads
            // refId.
            refId = DocRefrenceBLL.Insert(ConnectionString, docRef);
            docRef.ID = refId;
            OrderYear = docRef.OrderYear;
            OrderDay = docRef.OrderDay;
        }



        /// <summary>
        /// Builds one kardex header for this reference, reusing the first existing kardex ID when
        /// docRef.Kardex is set. It then adds one kardex detail per FactorDetail line and replaces
        /// the stored details.
        /// </summary>
        void SaveKardex()
        {
            KardexBLL kardexBLL = new KardexBLL();
            // Only element 0 is used, so a non-null Kardex list is expected to be non-empty.
            if (docRef.Kardex != null)
            {
                kardexBLL.ID = docRef.Kardex[0].ID;
            }

            kardexBLL.DocRefrenceID = refId;
            kardexBLL.DocTypeID = docType._RestaurantSale;
            kardexBLL.Sharh = "سند انبار فاکتور فروش کافه و رستوران شماره " + docRef.OrderYear.ToString();
            // The header is inserted first because its returned id is the KardexID on every detail
            // row.
            long id = KardexBLL.Insert(ConnectionString, kardexBLL);
            if (kardexBLL.KardexDetail == null)
                kardexBLL.KardexDetail = new List<KardexDetailBLL>();
            foreach (FactorDetailBLL item in factorBLL.FactorDetail)
            {
                KardexDetailBLL kardexBll = new KardexDetailBLL();
                kardexBll.KardexID = id;
                kardexBll.DetailID = item.DetailID;
                kardexBll.CommodityID = item.CommodityID;
                kardexBll.Quantity = item.Quantity;
                kardexBll.AnbarTafsiliID = factorBLL.AnbarTafsiliID;
                kardexBll.TarafTafsiliID = factorBLL.TarafTafsiliID;               
                kardexBll.SizeID = item.SizeID;
                kardexBll.ColorID = item.ColorID;

                kardexBll.Price = item.SalePrice - item.RowDiscount;
                kardexBll.TotalPrice = item.RowPayablePrice;

                // Returns bring stock in and are valued at the first KharidTable price rather than
                // the sale price. Example: price 30,000 and quantity 2 give a TotalPrice of
                // 60,000. A commodity without KharidTable is valued at 0.
                if (chkIsReturn.Checked)
                {
                    _02Definition.DefinitionBLL.CommodityBLL c = new _02Definition.DefinitionBLL.CommodityBLL();
                    // Find returns null when CommodityID is not in the list, and the KharidTable
                    // check would then throw.
                    c = _02Definition.DefinitionBLL.CommodityBLL.GetList(ConnectionString).Find(x => x.ID == kardexBll.CommodityID);
                    if (c.KharidTable != null)
                    {
                        kardexBll.Price = c.KharidTable[0].Price;
                        kardexBll.TotalPrice = kardexBll.Price * (decimal)kardexBll.Quantity;
                    }
                    else
                    {
                        kardexBll.Price = 0;
                        kardexBll.TotalPrice = 0;
                    }
                    kardexBll.IsAnbarIn = true;
                }
                else
                {
                    // Sales take stock out, valued at the discounted unit price and the row's
                    // payable price. That payable may include row tax.
                    kardexBll.IsAnbarIn = false;
                    kardexBll.Price = item.SalePrice - item.RowDiscount;
                    kardexBll.TotalPrice = item.RowPayablePrice;
                }
                kardexBLL.KardexDetail.Add(kardexBll);
            }//end foreach
            // Deleting by the kardex id before InsertList means a re-save replaces the detail rows
            // instead of duplicating them.
            KardexDetailBLL.Delete(ConnectionString, id);
            KardexDetailBLL.InsertList(ConnectionString, kardexBLL.KardexDetail);
        }


        /// <summary>
        /// Saves only the first resid, and only when docRef.Resid is set. Returns get type
        /// _Pardakht and sales get _Daryaft. The resid is inserted before its details because they
        /// need its id.
        /// </summary>
        void SaveResid()
        {
            if (docRef.Resid != null)
            {
                docRef.Resid[0].DocRefrenceID = refId;
                if (chkIsReturn.Checked)
                {
                    docRef.Resid[0].Sharh = "رسید پرداخت بابت فاکتور برگشت از فروش کافه و رستوران شماره " + docRef.OrderYear.ToString();
                    docRef.Resid[0].DocTypeID = docType._Pardakht;
                }
                else
                {
                    docRef.Resid[0].Sharh = "رسید دریافت بابت فاکتور فروش کافه و رستوران شماره " + docRef.OrderYear.ToString();
                    docRef.Resid[0].DocTypeID = docType._Daryaft;
                }
                long id = ResidBLL.Insert(ConnectionString, docRef.Resid[0]);

                // Each detail is linked to the new resid id and inherits the resid's TafsiliID as
                // its TarafTafsiliID.
                foreach (var item in docRef.Resid[0].ResidDetail)
                {
                    item.ResidID = id;
                    item.TarafTafsiliID = docRef.Resid[0].TafsiliID;
                }
                // Delete-then-insert under the resid id, as in SaveKardex.
                ResidDetailBLL.Delete(ConnectionString, id);
                ResidDetailBLL.InsertList(ConnectionString, docRef.Resid[0].ResidDetail);
            }

        }


        /// <summary>
        /// Builds an accounting document for this reference, reusing the first existing document ID
        /// when there is one. The header is inserted first to get the DocID for the lines. Lines
        /// are numbered from 1 through detailId, and optional lines simply shift the numbers after
        /// them.
        /// </summary>
        void SaveDocument()
        {
            long id = 0;
            DocumentBLL documentBLL = new DocumentBLL();

            if (docRef.Document != null)
            {
                documentBLL.ID = docRef.Document[0].ID;
            }
            documentBLL.DocRefrenceID = refId;
            documentBLL.DocTypeID = docType._RestaurantSale;
            documentBLL.IsReturnDoc = factorBLL.IsReturnFactor;

            if (documentBLL.DocumentDetail == null)
                documentBLL.DocumentDetail = new List<DocumentDetailBLL>();
            // Sale branch. It debits the receivable for the payable price and, if present, the
            // discount to _ForooshReturn. It credits _Foroosh with the gross total and the tax
            // accounts with the tax parts, then adds the payment lines.
            if (!documentBLL.IsReturnDoc)
            {
                documentBLL.Sharh = "سند حسابداری فاکتور فروش کافه و رستوران شماره " + docRef.OrderYear.ToString();
                id = DocumentBLL.Insert(ConnectionString, documentBLL);
                int detailId = 0;
                DocumentDetailBLL detailBll = new DocumentDetailBLL();
                detailId++;
                detailBll.DocID = id;
                detailBll.DetailID = detailId;
                detailBll.MoeinID = moein._HesabDaryaftani;
                detailBll.TafsiliID = factorBLL.TarafTafsiliID;
                detailBll.DebitPrice = factorBLL.PayablePrice;
                detailBll.CreditPrice = 0;
                detailBll.Sharh = "فروش کافه و رستوران شماره " + docRef.OrderYear.ToString();
                documentBLL.DocumentDetail.Add(detailBll);


                if (factorBLL.TotalDiscount != 0)
                {
                    detailId++;
                    detailBll = new DocumentDetailBLL();
                    detailBll.DocID = id;
                    detailBll.DetailID = detailId;
                    detailBll.MoeinID = moein._ForooshReturn;
                    detailBll.TafsiliID = 1;
                    detailBll.DebitPrice = factorBLL.TotalDiscount;
                    detailBll.CreditPrice = 0;
                    documentBLL.DocumentDetail.Add(detailBll);
                }

                detailBll = new DocumentDetailBLL();
                detailId++;
                detailBll.DocID = id;
                detailBll.DetailID = detailId;
                detailBll.MoeinID = moein._Foroosh;
                detailBll.TafsiliID = 1;
                detailBll.DebitPrice = 0;
                detailBll.CreditPrice = factorBLL.TotalPrice;
                documentBLL.DocumentDetail.Add(detailBll);

                if (factorBLL.TotalTax != 0)
                {
                    detailBll = new DocumentDetailBLL();
                    detailId++;
                    detailBll.DocID = id;
                    detailBll.DetailID = detailId;
                    detailBll.MoeinID = moein._MaliatForoosh;
                    detailBll.TafsiliID = 1;
                    detailBll.DebitPrice = 0;
                    // TotalTax is split 6/9 and 3/9 between the two tax accounts. Example: 8,100
                    // gives 5,400 and 2,700. Math.Round on a decimal rounds to whole units with
                    // ties to even. With 100, the two parts 66.67 and 33.33 become 67 and 33.
                    detailBll.CreditPrice = Math.Round(factorBLL.TotalTax * 6 / 9m);
                    documentBLL.DocumentDetail.Add(detailBll);

                    detailBll = new DocumentDetailBLL();
                    detailId++;
                    detailBll.DocID = id;
                    detailBll.DetailID = detailId;
                    detailBll.MoeinID = moein._AvarezForoosh;
                    detailBll.TafsiliID = 1;
                    detailBll.DebitPrice = 0;
                    detailBll.CreditPrice = Math.Round(factorBLL.TotalTax * 3 / 9m);
                    documentBLL.DocumentDetail.Add(detailBll);
                }

                // The payment line credits the resid's own account with PriceSum minus Karmozd,
                // and Karmozd gets its own line. Example: PriceSum 98,100 with Karmozd 100 gives
                // 98,000 and 100.
                if (docRef.Resid != null)
                {
                    detailBll = new DocumentDetailBLL();
                    detailId++;
                    detailBll.DocID = id;
                    detailBll.DetailID = detailId;
                    detailBll.MoeinID = docRef.Resid[0].MoeinID;
                    detailBll.TafsiliID = docRef.Resid[0].TafsiliID;
                    detailBll.DebitPrice = 0;
                    detailBll.CreditPrice = docRef.Resid[0].PriceSum - docRef.Resid[0].Karmozd;
                    detailBll.Sharh = "دریافت بابت فروش کافه و رستوران شماره " + docRef.OrderYear.ToString();
                    documentBLL.DocumentDetail.Add(detailBll);

                    if (docRef.Resid[0].Karmozd != 0)
                    {
                        detailBll = new DocumentDetailBLL();
                        detailId++;
                        detailBll.DocID = id;
                        detailBll.DetailID = detailId;
                        detailBll.MoeinID = moein._BankKharmozd;
                        detailBll.TafsiliID = 1;
                        detailBll.DebitPrice = 0;
                        detailBll.CreditPrice = docRef.Resid[0].Karmozd;
                        documentBLL.DocumentDetail.Add(detailBll);
                    }

                    // A positive ResidDetail price becomes a debit. A zero or negative price
                    // becomes a credit of its absolute value, so a zero price produces a 0/0 line.
                    foreach (var item in docRef.Resid[0].ResidDetail)
                    {
                        detailBll = new DocumentDetailBLL();
                        detailId++;
                        detailBll.DocID = id;
                        detailBll.DetailID = detailId;
                        detailBll.MoeinID = item.MoeinID;
                        detailBll.TafsiliID = item.TafsiliID;
                        if (item.Price > 0)
                        {
                            detailBll.DebitPrice = item.Price;
                            detailBll.CreditPrice = 0;
                        }
                        else
                        {
                            detailBll.DebitPrice = 0;
                            detailBll.CreditPrice = Math.Abs(item.Price);
                        }
                        documentBLL.DocumentDetail.Add(detailBll);
                    }
                }
            }
            else
            {
                // Return branch. It mirrors the sale sides: it debits _ForooshReturn with the
                // gross total and the tax parts, and credits the payable account and the discount
                // to _Foroosh.
                documentBLL.Sharh = "سند حسابداری فاکتور برگشت از فروش کافه و رستوران شماره " + docRef.OrderYear.ToString();
                id = DocumentBLL.Insert(ConnectionString, documentBLL);

                int detailId = 0;
                DocumentDetailBLL detailBll = new DocumentDetailBLL();
                detailId++;
                detailBll.DocID = id;
                detailBll.DetailID = detailId;
                detailBll.MoeinID = moein._ForooshReturn;
                detailBll.TafsiliID = 1;
                detailBll.DebitPrice = factorBLL.TotalPrice;
                detailBll.CreditPrice = 0;
                documentBLL.DocumentDetail.Add(detailBll);


                if (factorBLL.TotalTax != 0)
                {
                    detailBll = new DocumentDetailBLL();
                    detailId++;
                    detailBll.DocID = id;
                    detailBll.DetailID = detailId;
                    detailBll.MoeinID = moein._MaliatForoosh;
                    detailBll.TafsiliID = 1;
                    detailBll.DebitPrice = Math.Round(factorBLL.TotalTax * 6 / 9m);
                    detailBll.CreditPrice = 0;
                    documentBLL.DocumentDetail.Add(detailBll);

                    detailBll = new DocumentDetailBLL();
                    detailId++;
                    detailBll.DocID = id;
                    detailBll.DetailID = detailId;
                    detailBll.MoeinID = moein._AvarezForoosh;
                    detailBll.TafsiliID = 1;
                    detailBll.DebitPrice = Math.Round(factorBLL.TotalTax * 3 / 9m);
                    detailBll.CreditPrice = 0;
                    documentBLL.DocumentDetail.Add(detailBll);
                }

                detailBll = new DocumentDetailBLL();
                detailId++;
                detailBll.DocID = id;
                detailBll.DetailID = detailId;
                detailBll.MoeinID = moein._HesabPardakhtani;
                detailBll.TafsiliID = factorBLL.TarafTafsiliID;
                detailBll.DebitPrice = 0;
                detailBll.CreditPrice = factorBLL.PayablePrice;
                detailBll.Sharh = "برگشت از فروش کافه و رستوران شماره " + docRef.OrderYear.ToString();
                documentBLL.DocumentDetail.Add(detailBll);

                if (factorBLL.TotalDiscount != 0)
                {
                    detailId++;
                    detailBll = new DocumentDetailBLL();
                    detailBll.DocID = id;
                    detailBll.DetailID = detailId;
                    detailBll.MoeinID = moein._Foroosh;
                    detailBll.TafsiliID = 1;
                    detailBll.DebitPrice = 0;
                    detailBll.CreditPrice = factorBLL.TotalDiscount;
                    documentBLL.DocumentDetail.Add(detailBll);
                }

                if (docRef.Resid != null)
                {
                    detailBll = new DocumentDetailBLL();
                    detailId++;
                    detailBll.DocID = id;
                    detailBll.DetailID = detailId;
                    detailBll.MoeinID = docRef.Resid[0].MoeinID;
                    detailBll.TafsiliID = docRef.Resid[0].TafsiliID;
                    // For returns the payment goes to the debit side, with Karmozd again split
                    // out.
                    detailBll.DebitPrice = docRef.Resid[0].PriceSum - docRef.Resid[0].Karmozd;
                    detailBll.CreditPrice = 0;
                    detailBll.Sharh = "پرداخت بابت برگشت از فروش کافه و رستوران شماره " + docRef.OrderYear.ToString();
                    documentBLL.DocumentDetail.Add(detailBll);

                    if (docRef.Resid[0].Karmozd != 0)
                    {
                        detailBll = new DocumentDetailBLL();
                        detailId++;
                        detailBll.DocID = id;
                        detailBll.DetailID = detailId;
                        detailBll.MoeinID = moein._BankKharmozd;
                        detailBll.TafsiliID = 1;
                        detailBll.DebitPrice = docRef.Resid[0].Karmozd;
                        detailBll.CreditPrice = 0;
                        documentBLL.DocumentDetail.Add(detailBll);
                    }

                    foreach (var item in docRef.Resid[0].ResidDetail)
                    {
                        detailBll = new DocumentDetailBLL();
                        detailId++;
                        detailBll.DocID = id;
                        detailBll.DetailID = detailId;
                        detailBll.MoeinID = item.MoeinID;
                        detailBll.TafsiliID = item.TafsiliID;
                        // ResidDetail signs map to the opposite sides from the sale branch.
                        if (item.Price > 0)
                        {
                            detailBll.DebitPrice = 0;
                            detailBll.CreditPrice = item.Price;
                        }
                        else
                        {
                            detailBll.DebitPrice = Math.Abs(item.Price);
                            detailBll.CreditPrice = 0;
                        }
                        documentBLL.DocumentDetail.Add(detailBll);
                    }
                }

            }
            // Runs for both branches with the id from the branch's Insert, replacing any previous
            // lines of that document.
            DocumentDetailBLL.Delete(ConnectionString, id);
            DocumentDetailBLL.InsertList(ConnectionString, documentBLL.DocumentDetail);

        }

        /// <summary>
        /// Stamps each entry in lstNewReserve with refId, the selected person, the meal and the
        /// reserve date, then replaces every reservation stored under refId. MealID takes the
        /// combo's SelectedIndex, a zero-based position that is -1 when nothing is selected.
        /// </summary>
        void SaveReservation()
        {
            foreach (var item in lstNewReserve)
            {
                item.DocRefrenceID = refId;
                item.PersonsID = Convert.ToInt32(cmbPersons.SelectedValue);
                item.MealID = cmbReserveMeal.SelectedIndex;
                item.ReserveDate = txtReserveDate.Text;
            }
            // Delete runs even when lstNewReserve is empty. Whatever was stored under refId is
            // removed, and only the list's items are inserted back.
            Restaurant.RestaurantBLL.ReservasionBLL.Delete(ConnectionString, refId);
            Restaurant.RestaurantBLL.ReservasionBLL.InsertList(ConnectionString, lstNewReserve);
        }


    }
}
