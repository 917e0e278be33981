/*
 * Keeps icon names as public static strings, so other code can refer to an icon by field instead
 * of by literal; nothing in the class checks or maps the values.
 */
namespace ShopAcc._00Settings.SettingsBLL
{
    public class IconText
    {
        /// <summary>
        /// The fields are static but not readonly, so any code can reassign one at runtime and
        /// every later reader then gets the new name.
        /// </summary>
        public static string icEdit = "pencil-square";
        public static string icClose = "window-close";
        public static string icOk = "check-square";
        public static string icPlus = "plus-square";
        public static string icMinus = "minus-square";
        public static string icLeft = "chevron-left";
        public static string icRight = "chevron-right";
        public static string icUp = "chevron-up";
        public static string icDown = "chevron-down";
        public static string icSave = "save";
        /// <summary>
        /// icDoc and icPrintFish share one value, as do icSave and icSaveTemp; editing one field of
        /// a pair leaves the other unchanged.
        /// </summary>
        public static string icDoc = "file-text";
        public static string icRefresh = "refresh";
        public static string icDelete = "trash";
        public static string icCalculator = "calculator";
        public static string icCalendar = "calendar";
        public static string icCheck = "check";
        public static string icPrintFactor = "print";
        public static string icPrintFish = "file-text";
        public static string icPayment = "credit-card";
        public static string icInsertRow = "plus";
        public static string icSaveTemp = "save";
        public static string icSetting = "cog";
        public static string icPreview = "sticky-note";
        public static string icPaint = "file-powerpoint";
        public static string icRestore = "undo";
    }
}
