/*
 * Checks the Shamsi conversions of DateTimeConvertor. GetShamsiDate gives zero-padded
 * year/month/day text, and GetTime gives hours, minutes and seconds without padding. The instance
 * method GateMiladiDate gives the same Shamsi text despite its name.
 */
using System;
using Xunit;
using Shamsi = DateTimeConvertor.Convert;

namespace ShopAcc.Tests.Parts
{
    public class DateTimeConvertorTests
    {
        [Fact]
        public void ShamsiDateTextAroundALeapYearEnd()
        {
            // 1403 is a leap year: its Esfand has a 30th day, and the next day opens 1404.
            Assert.Equal("1403/12/30", Shamsi.GetShamsiDate(new DateTime(2025, 3, 20)));
            Assert.Equal("1404/01/01", Shamsi.GetShamsiDate(new DateTime(2025, 3, 21)));
            Assert.Equal("1402/07/08", Shamsi.GetShamsiDate(new DateTime(2023, 9, 30)));
        }

        [Fact]
        public void TimeIsNotPaddedButTheMiladiNamedDateIs()
        {
            var dt = new DateTime(2023, 9, 30, 9, 5, 3);
            // Nine hours, five minutes and three seconds appear as single digits, so callers
            // cannot rely on a fixed width.
            Assert.Equal("9:5:3", Shamsi.GetTime(dt));
            Assert.Equal("1402/07/08", new Shamsi().GateMiladiDate(dt));
            // A date long before the Shamsi calendar's start still converts, with year 1 padded to
            // four digits.
            Assert.StartsWith("0001/10/", new Shamsi().GateMiladiDate(new DateTime(623, 1, 1)));
        }
    }
}
