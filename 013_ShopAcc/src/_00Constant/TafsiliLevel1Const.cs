/*
 * Ten codes numbered 1 to 10 without gaps, held as writable instance fields, so reading one means
 * creating an instance first.
 */
namespace ShopAcc._00Constant
{
    public class TafsiliLevel1Const
    {
        public int _Bank = 1;
        public int _Cash = 2;
        public int _Tankhah = 3;
        public int _MarakezHazine = 4;
        public int _MarakezProje = 5;
        public int _Amval = 6;
        public int _Persons = 7;
        public int _Anbar = 8;
        public int _Machins = 9;
        public int _Sayer = 10;
    }
}
