/*
 * Holds ten integer codes, 1 through 10, each named after a level-1 category. The fields are
 * public static but not readonly, so any caller can reassign them.
 */
namespace GalvaTor.Models
{
    public class TafsiliLevel1Const
    {
        public static int _Bank = 1;
        public static int _Cash = 2;
        public static int _Tankhah = 3;
        public static int _MarakezHazine = 4;
        public static int _MarakezProje = 5;
        public static int _Amval = 6;
        public static int _Persons = 7;
        public static int _Anbar = 8;
        public static int _Machins = 9;
        public static int _Sayer = 10;
    }
}
