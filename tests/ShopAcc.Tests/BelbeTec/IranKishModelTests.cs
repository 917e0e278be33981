using BelbeTec.Models.IranKish;
using Xunit;

namespace ShopAcc.Tests.BelbeTec
{
    public class IranKishModelTests
    {
        [Fact]
        public void SaleIsApprovedOrDeclinedWithThePersianReason()
        {
            IranKishModel sale = IranKishModel.Sale("150000", "SN1", "ACC1", "T1", "127.0.0.1", 8888);
            Assert.Equal("00", sale.Result.RespCode);
            Assert.Equal("150000", sale.Result.Amount);
            Assert.NotEmpty(sale.Result.TraceNo);

            // A terminal defined without its terminal number is refused, and the reply says so in Persian.
            IranKishModel refused = IranKishModel.Sale("150000", "SN1", "ACC1", "", "127.0.0.1", 8888);
            Assert.Equal("202", refused.Result.RespCode);
            Assert.Equal("شماره پایانه در تعریف کارتخوان درست وارد نشده است", refused.Description);
        }
    }
}
