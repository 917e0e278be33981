/*
 * Saves documents through the BLL Insert methods and FrmEnteghalEdit.SaveResid, then reads them
 * back through DocRefrenceBLL. The read-back checks that factor, kardex, receipt and journal rows
 * nest under one header, with detail rows sorted by DetailID. Balances come from
 * DocumentDetailBLL.MandeHesab. CashAndCard builds the two receipt lines the payment dialog would
 * fill, and Day, Type and Moein are shared by all tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentsBLL;
using ShopAcc._03Documents.DocumentsForms;
using ShopAcc.Tests.Kharid;
using Xunit;

namespace ShopAcc.Tests.DocCore
{
    /// <summary>The document header with its nested documents, receipts and persons, through the BLLs alone.</summary>
    public class DocCoreTests
    {
        const string Day = "1405/02/10";
        /// <summary>
        /// DocType and MoeinConst supply document type and account IDs by name.
        /// </summary>
        static readonly DocType Type = new DocType();
        static readonly MoeinConst Moein = new MoeinConst();

        /// <summary>A cash line and a card line, as the payment dialog fills a receipt.</summary>
        static List<ResidDetailBLL> CashAndCard(int cash, int bank, decimal inCash, decimal byCard) => new List<ResidDetailBLL> {
            new ResidDetailBLL { DetailID = 1, MoeinID = Moein._CashRial, TafsiliID = cash, PayKind = 1, Price = inCash },
            new ResidDetailBLL { DetailID = 2, MoeinID = Moein._BankRial, TafsiliID = bank, PayKind = 2, Price = byCard, CheckNo = "123456" } };

        [Fact]
        public void SaleWithItsStockReceiptAndJournalIsReadBackWhole()
        {
            var db = new InvoiceDb();
            // A cash-box tafsili account for the receipt's cash line; the bank account and
            // customer come from InvoiceDb.
            int cash = AccountTafsiliBLL.Insert(db.Cs, new AccountTafsiliBLL { Name = "صندوق", Code = "5001", TafsiliLevel1ID = 2 });
            // saved in the order FrmSale.Save saves it
            long refId = DocRefrenceBLL.Insert(db.Cs, new DocRefrenceBLL { DocTypeID = Type._SaleOnly, SalMali = InvoiceDb.SalMali, RecordDate = Day,
                RecordTime = new TimeSpan(10, 30, 0), RecordDateTime = DateTime.Now, OrderYear = 1, OrderDay = 1, Sharh = "فاکتور فروش", UserID = 1 });
            // The header's ID links the factor, kardex, receipt and journal saved after it.
            long factorId = FactorBLL.Insert(db.Cs, new FactorBLL { DocRefrenceID = refId, DocTypeID = Type._SaleOnly, FactorDate = Day,
                TarafTafsiliID = db.Person, AnbarTafsiliID = db.Anbar, TotalPrice = 65000, PayablePrice = 65000 });
            // Rows go in out of DetailID order, and the read-back expects Milk (DetailID 1) before
            // Bread.
            FactorDetailBLL.InsertList(db.Cs, new List<FactorDetailBLL> {
                new FactorDetailBLL { FactorID = factorId, DetailID = 2, CommodityID = db.Bread.ID, Quantity = 1, SalePrice = 15000, RowPayablePrice = 15000 },
                new FactorDetailBLL { FactorID = factorId, DetailID = 1, CommodityID = db.Milk.ID, Quantity = 1, SalePrice = 50000, RowPayablePrice = 50000 } });
            // Kardex prices of 40000 and 10000 are kept apart from the sale prices and read back
            // as stored.
            long kardexId = KardexBLL.Insert(db.Cs, new KardexBLL { DocRefrenceID = refId, DocTypeID = Type._SaleOnly });
            KardexDetailBLL.InsertList(db.Cs, new List<KardexDetailBLL> {
                new KardexDetailBLL { KardexID = kardexId, DetailID = 1, CommodityID = db.Milk.ID, Quantity = 1, AnbarTafsiliID = db.Anbar, Price = 40000 },
                new KardexDetailBLL { KardexID = kardexId, DetailID = 2, CommodityID = db.Bread.ID, Quantity = 1, AnbarTafsiliID = db.Anbar, Price = 10000 } });
            long residId = ResidBLL.Insert(db.Cs, new ResidBLL { DocRefrenceID = refId, DocTypeID = Type._Daryaft, MoeinID = Moein._HesabDaryaftani,
                TafsiliID = db.Person, CashSum = 40000, BankSum = 25000, PriceSum = 65000 });
            var lines = CashAndCard(cash, db.Bank, 40000, 25000);
            lines.ForEach(x => x.ResidID = residId);
            ResidDetailBLL.InsertList(db.Cs, lines);
            long docId = DocumentBLL.Insert(db.Cs, new DocumentBLL { DocRefrenceID = refId, DocTypeID = Type._SaleOnly });
            // A balanced journal: 65000 debit on the customer and 65000 credit on sales, so the
            // second row's DebitPrice reads 0.
            DocumentDetailBLL.InsertList(db.Cs, new List<DocumentDetailBLL> {
                new DocumentDetailBLL { DocID = docId, DetailID = 1, MoeinID = Moein._HesabDaryaftani, TafsiliID = db.Person, DebitPrice = 65000 },
                new DocumentDetailBLL { DocID = docId, DetailID = 2, MoeinID = Moein._Foroosh, TafsiliID = 1, CreditPrice = 65000 } });

            DocRefrenceBLL doc = DocRefrenceBLL.GetList(db.Cs).Single();
            Assert.Equal(new TimeSpan(10, 30, 0), doc.RecordTime);
            Assert.Equal(new[] { "شیر", "نان" }, doc.Factor.Single().FactorDetail.Select(x => x.Commodity[0].Name));
            Assert.Equal("پخش البرز", doc.Factor[0].TarafTafsili[0].Name);
            Assert.Equal(new[] { 40000m, 10000m }, doc.Kardex.Single().KardexDetail.Select(x => x.Price));
            Assert.Equal(new[] { 65000m, 0m }, doc.Document.Single().DocumentDetail.Select(x => x.DebitPrice));
            Assert.Equal(new[] { 40000m, 25000m }, doc.Resid.Single().ResidDetail.Select(x => x.Price));
            Assert.Equal("123456", doc.Resid[0].ResidDetail[1].CheckNo);
            // GetList with a header ID returns one header, not a list, with the same nested
            // factor.
            Assert.Equal(doc.Factor[0].ID, DocRefrenceBLL.GetList(db.Cs, refId).Factor[0].ID);
            // the reports' list carries the headers alone
            Assert.Null(DocRefrenceBLL.GetListAll(db.Cs).Single().Factor);
        }

        [Fact]
        public void ReceiptOfTwoLinesIsReadBackAndEditedInPlace()
        {
            var db = new InvoiceDb();
            int cash = AccountTafsiliBLL.Insert(db.Cs, new AccountTafsiliBLL { Name = "صندوق", Code = "5001", TafsiliLevel1ID = 2 });
            var resid = new ResidBLL { MoeinID = Moein._HesabDaryaftani, TafsiliID = db.Person, Sharh = "دریافت", PriceSum = 100000, CashSum = 70000, BankSum = 30000,
                ResidDetail = CashAndCard(cash, db.Bank, 70000, 30000) };
            // RefId 0 makes SaveResid create a new header with its receipt and journal. The
            // returned ID is used for the edit below.
            long refId = FrmEnteghalEdit.SaveResid(db.Cs, InvoiceDb.SalMali, 1, Type._Daryaft, 0, Day, resid);

            ResidBLL read = DocRefrenceBLL.Retrieve(db.Cs, refId).Resid.Single();
            Assert.Equal(new[] { cash, db.Bank }, read.ResidDetail.Select(x => x.TafsiliID));
            // Every saved line is expected to carry the receipt's person as TarafTafsiliID.
            Assert.All(read.ResidDetail, x => Assert.Equal(db.Person, x.TarafTafsiliID));
            // Cash 70000 plus card 30000 sums to 100000 across the two accounts, so both were
            // debited.
            Assert.Equal(100000m, DocumentDetailBLL.MandeHesab(db.Cs, cash, InvoiceDb.SalMali) + DocumentDetailBLL.MandeHesab(db.Cs, db.Bank, InvoiceDb.SalMali));

            // opened and saved again as the receipt list saves it: all in cash now
            read.PriceSum = read.CashSum = 80000;
            read.BankSum = 0;
            read.ResidDetail = CashAndCard(cash, db.Bank, 80000, 0).Take(1).ToList();
            // Passing refId edits in place: the card line goes, the header keeps OrderYear 1, and
            // the journal has two rows again.
            FrmEnteghalEdit.SaveResid(db.Cs, InvoiceDb.SalMali, 1, Type._Daryaft, refId, Day, read);

            DocRefrenceBLL doc = DocRefrenceBLL.Retrieve(db.Cs, refId);
            Assert.Equal(80000m, doc.Resid.Single().ResidDetail.Single().Price);
            Assert.Equal(2, doc.Document.Single().DocumentDetail.Count);
            Assert.Equal(1, doc.OrderYear);
            // The person's balance is -80000. This shows the old 100000 entries were replaced
            // rather than added to.
            Assert.Equal(-80000m, DocumentDetailBLL.MandeHesab(db.Cs, db.Person, InvoiceDb.SalMali));
        }

        [Fact]
        public void PersonsGetTheNextCodeAreFoundByItAndRenamedWithTheirAccount()
        {
            string cs = ShopDb.New();
            int first = PersonsBLL.Insert(cs, new PersonsBLL { Name = "علی رضایی", IsActive = true });
            var second = new PersonsBLL { Name = "رضا احمدی", IsActive = true };
            PersonsBLL.Insert(cs, second);

            var all = PersonsBLL.GetList(cs);
            // Insert writes the assigned code back to the object, and the second code must be the
            // first plus one.
            Assert.Equal(int.Parse(all.Single(x => x.ID == first).Code) + 1, int.Parse(second.Code));
            // The second and third arguments filter by code and by part of the name; an empty
            // string leaves that filter out.
            PersonsBLL found = PersonsBLL.GetList(cs, second.Code, "").Single();
            Assert.Equal("رضا احمدی", found.Name);

            found.Name = "رضا احمدی نژاد";
            // Insert on a person that has an ID edits it, keeping the count at two, and renames
            // the linked tafsili account too.
            PersonsBLL.Insert(cs, found);
            Assert.Equal(2, PersonsBLL.GetList(cs).Count);
            Assert.Equal(second.TafsiliID, PersonsBLL.GetList(cs, "", "نژاد").Single().TafsiliID);
            Assert.Equal("رضا احمدی نژاد", AccountTafsiliBLL.Retrieve(cs, second.TafsiliID).Name);
        }

        [Fact]
        public void NothingFoundGivesAnEmptyListOrNull()
        {
            string cs = ShopDb.New();
            Assert.Empty(DocRefrenceBLL.GetList(cs));
            Assert.Empty(DocRefrenceBLL.GetListAll(cs));
            // A missing header gives null from the single-header lookups, while the list methods
            // give empty lists. An empty database starts order numbers at 1.
            Assert.Null(DocRefrenceBLL.GetList(cs, 1));
            Assert.Null(DocRefrenceBLL.Retrieve(cs, 1, Type._SaleOnly, InvoiceDb.SalMali));
            Assert.Equal(1, DocRefrenceBLL.GetOrderNo(cs, "", InvoiceDb.SalMali, Type._SaleOnly));
            Assert.Empty(PersonsBLL.GetList(cs));
            Assert.Empty(PersonsBLL.GetList(cs, "", "کسی نیست"));
        }
    }
}
