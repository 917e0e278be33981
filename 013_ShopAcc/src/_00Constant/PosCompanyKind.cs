namespace ShopAcc._00Constant
{
    /// <summary>
    /// Card terminal makers as PosBLL.PosCompany stores them (the order of the sale forms' switch).
    /// </summary>
    public class PosCompanyKind
    {
        public const int Behpardakht = 0;
        public const int Saman = 1;
        public const int IranKish = 2;
        public const int Novin = 3;
        public const int Sepehr = 4;
        public const int Parsian = 5;
        public const int Pasargad = 6;
        public const int Sadad = 7;
        public const int AsanPardakht = 8;
    }

    public enum PosCompanyConst
    {
        _Behpardakht = PosCompanyKind.Behpardakht,
        _Saman = PosCompanyKind.Saman,
        _IranKish = PosCompanyKind.IranKish,
        _Novin = PosCompanyKind.Novin,
        _Sepehr = PosCompanyKind.Sepehr,
        _Parsian = PosCompanyKind.Parsian,
        _Pasargad = PosCompanyKind.Pasargad,
        _Sadad = PosCompanyKind.Sadad,
        _AsanPardakht = PosCompanyKind.AsanPardakht
    }

    /// <summary>How a terminal is driven (PosBLL.SendProtocol): 0 through its maker's library.</summary>
    public class PosSendProtocol
    {
        public const int Com = 0;
        public const int Lan = 1;
    }
}
