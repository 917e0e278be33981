/*
 * Sale and purchase summary reports on FrmReport. RptSaleTafkiki holds two BLL delegates and a
 * fixed kind, and each subclass only chooses a template, the delegates and its leading columns.
 * Rows picks a delegate from the kind or the chooser and hands the list to Values. The per-user
 * quick-sale summary builds its own rows, sales first and returns after.
 */
using ShopAcc._00Constant;
using ShopAcc._02Definition.DefinitionBLL;
using ShopAcc._03Documents.DocumentReports.ReportBLL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShopAcc._03Documents.DocumentReports.SaleReports
{
    /// <summary>
    /// Sales or purchases of a period summed per commodity, party or day: quantities and amounts sold, returned and
    /// net. A sales report chooses one kind of sale, or all; a purchase report (Kind _Kharid) reads the purchases.
    /// </summary>
    public class RptSaleTafkiki : FrmReport
    {
        /// <summary>
        /// A kind of 0 lets the chooser decide the document type; any other kind fixes it, and the
        /// chooser gets no caption.
        /// </summary>
        int kind;
        /// <summary>
        /// ofKind takes the connection string, the from and to date strings, the fiscal year and a
        /// document type. ofAll takes the same arguments without the type; the purchase subclasses
        /// pass null for it.
        /// </summary>
        Func<string, string, string, string, int, List<SaleTafkikiBLL>> ofKind;
        Func<string, string, string, string, List<SaleTafkikiBLL>> ofAll;

        protected RptSaleTafkiki(string Template, int Kind, Func<string, string, string, string, int, List<SaleTafkikiBLL>> OfKind,
            Func<string, string, string, string, List<SaleTafkikiBLL>> OfAll, params string[] Keys)
        {
            kind = Kind;
            ofKind = OfKind;
            ofAll = OfAll;
            // The subclass's leading columns come before the six fixed quantity and amount
            // columns. For example, rptSaleCommodity yields FastCode and Name, then SumQuantity
            // through SumPriceKhales.
            Setup(Template, true, Kind == 0 ? "نوع فروش" : null, Keys.Concat(new[] { "SumQuantity", "تعداد", "SumQuantityRe", "تعداد مرجوعی",
                "SumQuantityKhales", "تعداد خالص", "+SumPrice", "مبلغ", "+SumPriceRe", "مبلغ مرجوعی", "+SumPriceKhales", "مبلغ خالص" }).ToArray());
        }

        protected override IEnumerable<KeyValuePair<int, string>> FilterItems()
        {
            // Every key after 0 is a DocType value, so the chosen key can be passed to ofKind as
            // the type unchanged.
            DocType type = new DocType();
            yield return new KeyValuePair<int, string>(0, "همه");
            yield return new KeyValuePair<int, string>(type._Sale, "فاکتور فروش");
            yield return new KeyValuePair<int, string>(type._CashSale, "فروش سریع");
            yield return new KeyValuePair<int, string>(type._RestaurantSale, "فروش رستوران");
            yield return new KeyValuePair<int, string>(type._KhadamatSale, "فروش خدمات");
            yield return new KeyValuePair<int, string>(type._KioskSale, "فروش کیوسک");
        }

        protected override IEnumerable<object[]> Rows(DateTime From, DateTime To)
        {
            // RptKharidCommodity has kind _Kharid, so type is _Kharid and ofKind runs.
            // rptSaleCommodity with Filter 0 gives type 0, so ofAll runs. The null ofAll of the
            // purchase reports is reached only when type is 0, which happens only when kind is 0.
            int type = kind != 0 ? kind : Filter;
            return Values(type == 0 ? ofAll(ConnectionString, FromDateS, ToDateS, SalMali) : ofKind(ConnectionString, FromDateS, ToDateS, SalMali, type));
        }
    }

    /// <summary>
    /// Each subclass below passes its template, a kind (0 for the sales reports, _Kharid for the
    /// purchase reports), an ofKind and an ofAll delegate, and its leading key and caption pairs.
    /// </summary>
    public class rptSaleCommodity : RptSaleTafkiki
    {
        public rptSaleCommodity() : base("SaleCommodity", 0, SaleTafkikiBLL.SaleCommodity, SaleTafkikiBLL.SaleCommodityAll, "FastCode", "کد", "Name", "کالا") { }
    }

    public class RptKharidCommodity : RptSaleTafkiki
    {
        public RptKharidCommodity() : base("KharidCommodity", new DocType()._Kharid, SaleTafkikiBLL.SaleCommodity, null, "FastCode", "کد", "Name", "کالا") { }
    }

    public class RptSalePersons : RptSaleTafkiki
    {
        public RptSalePersons() : base("SalePersons", 0, SaleTafkikiBLL.KharidPersons, SaleTafkikiBLL.SalePersons, "Name", "طرف حساب") { }
    }

    public class RptKharidPersons : RptSaleTafkiki
    {
        public RptKharidPersons() : base("KharidPersons", new DocType()._Kharid, SaleTafkikiBLL.KharidPersons, null, "Name", "طرف حساب") { }
    }

    public class RptDailySale : RptSaleTafkiki
    {
        public RptDailySale() : base("DailySale", 0, SaleTafkikiBLL.SaleDaily, SaleTafkikiBLL.SaleDailyAll, "RecordDate", "تاریخ") { }
    }

    public class RptDailyKharid : RptSaleTafkiki
    {
        public RptDailyKharid() : base("DailyKharid", new DocType()._Kharid, SaleTafkikiBLL.SaleDaily, null, "RecordDate", "تاریخ") { }
    }

    /// <summary>Quick sales and their returns of a period per user: the total and what was paid in cash and by card.</summary>
    public class rptSaleCashUserSummery : FrmReport
    {
        public rptSaleCashUserSummery()
        {
            // Five columns are set up: a sale or return label, the user name and three amounts.
            Setup("SaleCashUserSummery", true, "کاربر", "Kind", "نوع", "UserName", "کاربر", "+SumSale", "مبلغ", "+CashPayed", "نقدی", "+BankPayed", "کارتخوان");
        }

        protected override IEnumerable<KeyValuePair<int, string>> FilterItems()
        {
            // Key 0 stands for every user; the other keys are user IDs passed to the BLL as
            // Filter.
            yield return new KeyValuePair<int, string>(0, "همه کاربران");
            foreach (var user in UserTableBLL.GetList(ConnectionString))
                yield return new KeyValuePair<int, string>(user.ID, user.Name);
        }

        protected override IEnumerable<object[]> Rows(DateTime From, DateTime To)
        {
            // Two passes run, false then true, so every sale row comes before every return row.
            // Each pass asks for quick sales (_CashSale) of the chosen user. The user name is the
            // first UserTable entry, or empty when UserTable is null or empty.
            foreach (bool isReturn in new[] { false, true })
                foreach (var row in SaleReportBLL.GetSaleCashUserSummery(ConnectionString, new DocType()._CashSale, From, To, isReturn, Filter) ?? new List<SaleReportBLL>())
                    yield return new object[] { isReturn ? "مرجوعی" : "فروش", row.UserTable != null && row.UserTable.Count > 0 ? row.UserTable[0].Name : "",
                        row.SumSale, row.CashPayed, row.BankPayed };
        }
    }
}
