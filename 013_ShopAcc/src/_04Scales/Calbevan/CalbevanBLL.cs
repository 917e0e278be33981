/*
 * Sends one commodity to a scale through the NewSolriVel library, using the serial port name and
 * baud rate of the first scale row that ScalesModel.GetList returns for company 3. SendCommodity
 * calls Connect first. Connect replaces the static solriVel instance shared by every call, and
 * reports failure as message text. If Connect reports no problem, the commodity's Code, Name,
 * Barcode, FiForoosh and Sharh go to the scale, and all other fields are fixed in code. Otherwise
 * the message is shown in a message box and false is returned.
 */
using SolriVel.Models;
using NewDLL;
using ShopAcc._02Definition.DefinitionBLL;
using System.Windows.Forms;

namespace ShopAcc._04Scales.Calbevan
{
    /// <summary>
    /// Sends one commodity to a Solrivel over the serial port set on company 3's first scale
    /// row.
    /// </summary>
    public class CalbevanBLL
    {
        public short Code { get; set; }
        private bool Active { get; set; }
        public string Name { get; set; }
        private byte LenBarcode { get; set; }
        public string Barcode { get; set; }
        private byte Vaziat { get; set; }
        public long FiForoosh { get; set; }
        private byte Gorooh { get; set; }
        private int YearTarikhTolid { get; set; }
        private byte MonthTarikhTolid { get; set; }
        private byte DayTarikhTolid { get; set; }
        private short YearTarikhEngheza { get; set; }
        private byte MonthTarikhEngheza { get; set; }
        private byte DayTarikhEngheza { get; set; }
        private byte GoroohTakhfif { get; set; }
        public string Sharh { get; set; }
        /// <summary>
        /// Static, so each SendCommodity call disposes and replaces the instance left by the
        /// previous one.
        /// </summary>
        private static NewSolriVel solriVel;

        private static string Connect(string ConnectionString)
        {
            bool solriVelActivated = false;
            string result = "";
            // Indexing [0] throws when company 3 has no scale rows, because GetList then returns
            // an empty list.
            ScalesBLL.ScalesModel scaleModel = ScalesBLL.ScalesModel.GetList(ConnectionString, 3)[0];

            // The earlier instance is disposed before a new one is made, so it is not left open
            // when the field is overwritten.
            if (solriVel != null)
                solriVel.Dispose();
            solriVel = new NewDLL.NewSolriVel(false, "", 0, scaleModel.ComPortName, scaleModel.BaudRate, true);
            if (solriVel != null)
            {
                foreach (var scale in solriVel.solriVels)
                {
                    if (scale != null)
                        solriVelActivated = true;
                }
            }
            else
            {
                solriVel.Dispose();
                result = "ترازو به سیستم متصل نیست";
            }

            // Being connected requires at least one non-null entry in solriVels.
            if (!solriVelActivated)
            {
                solriVel.Dispose();
                result = "ترازو به سیستم متصل نیست";
            }
            // A false AddScaleBySerialPort overwrites any earlier message with its own and marks
            // the scale as not activated.
            if (!solriVel.AddScaleBySerialPort)
            {
                result = "ترازو فعال نشد";
                solriVel.Dispose();
                solriVelActivated = false;
            }
            return result;
        }
        public static bool SendCommodity(string ConnectionString, CalbevanBLL bll)
        {
            bool Result = false;
            string Result1 = Connect(ConnectionString);
            // The result stays at its initial empty value only when none of Connect's checks set a
            // message.
            if (Result1 == "")
            {
                // Only Code, Name, Barcode, FiForoosh and Sharh come from bll. Active is sent as
                // true, barcode length as 8 and group as 1. Production and expiry dates are fixed
                // in year 1402.
                Result = solriVel.solriVels[1]._SetKala(
                    Code: bll.Code,
                Active: true,
                DesK: bll.Name,
                LenBarcode: 8,//byte   طول بارکد
                Barcode: bll.Barcode,
                Vaziat: 0,//byte   وضعیت کالا
                FiForoosh: bll.FiForoosh,//long   قیمت فروش کالا
                Gorooh: 1,//byte   گروه کالا
                YearTarikhTolid: 1402,//int   سال
                MonthTarikhTolid: 1,//byte   ماه
                DayTarikhTolid: 1,//byte   روز
                YearTarikhEngheza: 1402,//short   سال
                MonthTarikhEngheza: 12,//byte   ماه
                DayTarikhEngheza: 1,//byte   روز
                GoroohTakhfif: 0,//byte   گروه تخفیف
                Sharh: bll.Sharh
                    );
            }
            else
            {
                Result = false;
                MessageBox.Show(Result1);
            }
            return Result;

        }
    }
}
