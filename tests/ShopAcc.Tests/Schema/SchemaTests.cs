using System;
using System.Data.SqlClient;
using System.Linq;
using GalvaTor.Models;
using Xunit;

namespace ShopAcc.Tests.Schema
{
    /// <summary>013's schema scripts on a new database of the stand-in, read back through the library BLLs.</summary>
    public class SchemaTests
    {
        [Fact]
        public void BankSavedIsListedWithItsTafsiliCodeSearchedAndDeleted()
        {
            string cs = ShopDb.New();
            int tafsili = AccountTafsiliBLL.Insert(cs, new AccountTafsiliBLL { TafsiliLevel1ID = 1, Name = "بانک ملت" });
            int id = BankBLL.Insert(cs, new BankBLL { TafsiliID = tafsili, BankName = "ملت", Name = "جاری", IsActive = true });

            BankBLL bank = BankBLL.GetList(cs).Single();
            Assert.Equal(id, bank.ID);
            Assert.Equal("10001", bank.Code);
            Assert.True(bank.IsActive);
            Assert.Single(BankBLL.GetList(cs, "1000", "جا"));
            Assert.Empty(BankBLL.GetList(cs, "", "ملی"));
            BankBLL.Delete(cs, id);
            Assert.Empty(BankBLL.GetList(cs));
        }
    }
}
