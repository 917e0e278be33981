/*
 * Fixed Persian texts: an invalid-number message and the words for warning and error.
 */
namespace SydaRen.CommonComponents.Resources
{
    /// <summary>
    /// متن پیام ها
    /// </summary>
    public static class Messages
    {
        public static string InvalidNumericValue => "مقدار وارد شده عدد معتبری نیست";
        public static string Warning => "هشدار";
        public static string Error => "خطا";
    }
}
