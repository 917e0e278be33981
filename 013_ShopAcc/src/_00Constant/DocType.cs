namespace ShopAcc._00Constant
{
    /// <summary>
    /// Accounting document type codes. They are instance fields, not constants, so a DocType object
    /// is needed to read them. The values have gaps, and changing one changes the meaning of any
    /// stored number that uses it.
    /// </summary>
    public class DocType
    {
        public int _Eftetah = 1;
        public int _Kharid = 2; //خرید
        public int _Sale = 3;
        public int _Enteghal = 6;
        public int _CheckDoc = 7;
        public int _Tashilat = 11;
        public int _TashilatPayed = 12;
        public int _FirstMojudi = 13;
        public int _Anbar = 14;//حواله انبار
        public int _AnbarGardani = 15;//حواله انبار گردانی
        public int _Tolid = 16;//تولید
        public int _EnteghalAnbar = 17; //انتقال بین انبارها
        public int _EnteghalAnbarAmani = 18; //انتقال امانی بین انبارها
        public int _Daryaft = 26; //اسناد دریافتی
        public int _Pardakht = 27; //اسناد پرداختی
        public int _Hazine = 28; //اسناد هزینه
        public int _DarAmad = 29; //اسناد درآمد
        public int _DastiDoc = 30; //اسناد دستی
        public int _Ver1Hazine = 31; //اسناد هزینه ورژن 1
        public int _Ekhtetam = 32; //اسناد اختتام
        public int _BankSood = 33; //سود سپرده بانکی
        public int _PriceCorrection = 34; //اصلاح قیمت اقلام بعد از فروش
        public int _LastMojudi = 35; //سند اختتام موجودی ها
        public int _HandDoc = 36; //سند دستی
        public int _CashTasvie = 37; //تسویه نقدی
        public int _Zaieat = 38;
        /// <summary>
        /// Codes 51 to 59 cover incoming and outgoing cheque steps.
        /// </summary>
        public int _CheckInVosulCash = 51;
        public int _CheckInReturnCash = 52;
        public int _CheckInVosulBank = 53;
        public int _CheckInSendBank = 54;
        public int _CheckInReturnBank = 55;
        public int _CheckInSale = 56;
        public int _CheckInReturnSale = 57;
        public int _CheckOutVosul = 58;
        public int _CheckOutReturn = 59;
        /// <summary>
        /// Codes from 200 upward are sale kinds, and 204 is the kiosk sale.
        /// </summary>
        public int _ComPrice = 100; //فرمول قیمت
        public int _SaleOnly = 200;
        public int _CashSale = 201;
        public int _RestaurantSale = 202;
        public int _KhadamatSale = 203;
        public int _KioskSale = 204;


    }
}
