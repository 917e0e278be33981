using System;
using System.Text;
using System.Globalization;

namespace DateTimeConvertor
{
    /// <summary>
    /// Static helpers that read a DateTime through PersianCalendar and format the parts as text; no
    /// method keeps state between calls.
    /// </summary>
    public class Convert
    {
        #region GetShamsiDate
        /// <summary>
        /// این متد تاریخ میلادی را از نوع تاریخ به تاریخ شمسی تبدیل می‌کند.
        /// </summary>
        /// <param name="dt">تاریخ میلادی مورد نیاز خرد را به عنوان یک ورودی در قالب تیپ تاریخ به این متد ارسال کنید</param>
        /// <returns>این متد تاریخ ورودی را به شمسی تبدیل و با فرمت سال/ماه/روز باز می گرداند</returns>
        public static string GetShamsiDate(DateTime dt)
        {
            PersianCalendar PerDate = new PersianCalendar();
            // Month and day are padded to two digits but the year is not, so 1402/01/09 keeps
            // fixed day and month width.
            return PerDate.GetYear(dt) + "/" + PerDate.GetMonth(dt).ToString("D2") + "/" + PerDate.GetDayOfMonth(dt).ToString("D2");
        }
        #endregion

        #region GetTime
        /// <summary>
        /// دریافت ساعت تاریخ ورودی
        /// </summary>
        /// <returns>این متد ساعت تاریخ ورودی را باز می گرداند</returns>
        public static string GetTime(DateTime dt)
        {
            PersianCalendar PerDate = new PersianCalendar();
            // Minutes and seconds are not padded here, so 9:05:03 comes out as "9:5:3" and the
            // text length varies.
            return PerDate.GetHour(dt) + ":" + PerDate.GetMinute(dt).ToString() + ":" + PerDate.GetSecond(dt).ToString();
        }
        #endregion

        //این متد تاریخ میلادی را از نوع تاریخ به تاریخ با فرمتPersian Calendar تبدیل می‌کند.
        public string GateMiladiDate(DateTime _date)
        {
            PersianCalendar pc = new PersianCalendar();
            StringBuilder m_date = new StringBuilder();

            // "0000" pads the year to four digits, unlike GetShamsiDate, so a year below 1000
            // still gives a fixed-width string.
            m_date.Append(pc.GetYear(_date).ToString("0000"));
            m_date.Append("/");
            m_date.Append(pc.GetMonth(_date).ToString("00"));
            m_date.Append("/");
            m_date.Append(pc.GetDayOfMonth(_date).ToString("00"));
            return m_date.ToString();
        }
    }
}
