/*
 * Four price kinds as static codes 1 to 4, readable without an instance.
 */
namespace ShopAcc._00Constant
{
    public class PriceType
    {
        public static int KharidPrice = 1;
        public static int SalePrice = 2;
        public static int MajorPrice = 3;
        public static int HamkarPrice = 4;

    }
}
