/*
 * Twenty-one payment-kind names map to the codes 1 through 21, each used once with no gaps. They
 * are writable instance fields, so reading one needs a PayKind instance, and changing one affects
 * only that instance.
 */
namespace ShopAcc._00Constant
{
    public class PayKind
    {
        public int CashPayed = 1;
        public int BankPayed = 2;
        public int ShortCheckInPayed = 3;
        public int LongCheckInPayed = 4;
        public int ShortCheckOutPayed = 5;
        public int LongCheckOutPayed = 6;
        public int TankhahPayed = 7;
        public int BankKarmozd = 8;
        public int DaryaftaniPayed = 9;
        public int AmvalPayed = 10;
        public int EntezamiPayed = 11;
        public int PishPardakhtPayed = 12;
        public int PardakhtaniPayed = 13;
        public int PishDaryaftPayed = 14;
        public int SahamPayed = 15;
        public int MojudiPayed = 16;
        public int TashilatPayed = 17;
        public int CheckSale = 18;
        public int EnteghalPayed = 19;
        public int DastmozdTolidPayed = 20;
        public int HazineTolidPayed = 21;
    }
}
