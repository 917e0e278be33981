/*
 * Gives names to a fixed set of integer codes so that callers can use a field name instead of a
 * bare number. The fields are instance fields with initializers, not const or static, so reading
 * one takes a MoeinConst instance, and each instance holds its own writable copy.
 */
namespace ShopAcc._00Constant
{
    public class MoeinConst
    {



        /// <summary>
        /// Every value in this class is distinct, so a code matches at most one field. Keep it that
        /// way when adding a code.
        /// </summary>
        public int _CashRial = 1;
        public int _TankhahRial = 2;
        public int _BankRial = 3;
        public int _CashArz = 4;
        public int _TankhahArz = 5;
        public int _BankArz = 6;
        public int _AsnadDaryaftaniCash = 10;
        public int _AsnadDaryaftaniBank = 11;
        public int _HesabDaryaftani = 12;
        public int _Mashkook = 14;
        public int _MaliatKharid = 21;
        public int _AvarezKharid = 22;
        public int _VadiePardakhti = 23;
        public int _MojudiKala = 24;
        public int _MojudiZayeaat = 26;
        public int _PishPardakht = 30;
        public int _AsnadDaryaftaniLong = 40;
        public int _AsnadPardakhtani = 59;
        public int _HesabPardakhtani = 60;
        public int _MaliatForoosh = 66;
        public int _AvarezForoosh = 67;
        public int _Tashilat = 77;
        public int _KasreTashilat = 78;
        public int _AsnadPardakhtaniLong = 80;
        public int _Sarmaye = 85;
        /// <summary>
        /// Declaration order is not numeric order. 82 and 83 follow 85, and _HamloNaghlHazine's 150
        /// comes after 157, so a field's position says nothing about its neighbouring code.
        /// </summary>
        public int _TashilatLong = 82;
        public int _KasreTashilatLong = 83;
        public int _SanavatiSoodZian = 90;
        public int _JariSoodZian = 92;
        public int _Foroosh = 94;
        public int _DaramadAmaliati = 99;
        public int _ForooshReturn = 100;
        public int _BankKharmozd = 153;
        public int _Tashilatharmozd = 155;
        public int _FixPriceSale = 157;

        public int _HamloNaghlHazine = 150;
        public int _Zaieat = 158;
        public int _DaramadHazineAmaliati = 160;
        public int _SayerEntezamiIn = 165;
        public int _SayerEntezamiOut = 169;
        public int _Eftetah = 172;
        public int _Ekhtetam = 173;
        public int _CheckSookht = 174;
        public int _SoodTashilat = 175;
        public int _DirkardTashilat = 176;
        public int _Kharid = 178;
        public int _KharidReturn = 179;


    }
}
