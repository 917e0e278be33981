/*
 * Keeps one shared table of icon-name strings, read by field so that each action, such as edit,
 * save, print or delete, gets the same icon wherever it appears.
 */
namespace GartaRix.Models
{
    public class IconText
    {
        public IconText()
        {
        }

        /// <summary>
        /// These fields are static but not readonly, so an assignment anywhere changes the icon for
        /// every later reader; the empty constructor adds nothing.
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
        public static string icDoc = "file-text";
        public static string icRefresh = "refresh";
        public static string icDelete= "trash";
        public static string icCalculator = "calculator";
        public static string icCalendar = "calendar";
        public static string icCheck = "check";
        public static string icPrintFactor = "print";
        public static string icPrintFish = "file-text";
        public static string icPayment = "credit-card";
        public static string icInsertRow = "plus";
        /// <summary>
        /// Holds the same value as icSave, as icPrintFish does with icDoc; each is its own field,
        /// so changing one leaves its twin as it was.
        /// </summary>
        public static string icSaveTemp = "save";
        public static string icSetting = "cog";
        public static string icPreview = "sticky-note";
        public static string icPaint = "file-powerpoint";

    }
}
