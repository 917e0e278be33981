using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ShopAcc._00Settings.SettingsBLL
{
    /// <summary>
    /// Shared helpers of the forms: the stored theme and fonts applied to a form, its context menu
    /// and its grid; the Persian date; AES of the setting files (the scheme of the licence file).
    /// </summary>
    public class CommonSetting
    {
        public static void FormSetting(Form frm)
        {
            FontColorSettingModel model = FontColorSettingModel.GetFontColor();
            SetTheme(frm, model.IsNightMode ? FontColorSettingModel.NightModeTheme : FontColorSettingModel.DayModeTheme);
        }

        public static void FormSetting(Form frm, ContextMenuStrip contextMenu)
        {
            FormSetting(frm);
            contextMenu.RightToLeft = RightToLeft.Yes;
            if (FontColorSettingModel.GetFontColor().SoftFontName != null)
                contextMenu.Font = FontColorSettingModel.SoftFont();
        }

        public static void FormSetting(Form frm, ContextMenuStrip contextMenu, RadGridView grid)
        {
            FormSetting(frm, contextMenu);
            GridSetting(grid);
        }

        public static void FormSetting(Form frm, RadGridView grid)
        {
            FormSetting(frm);
            GridSetting(grid);
        }

        /// <summary>The small grids of the document forms: the given font, rows as high as it needs.</summary>
        public static void MiniGridViewSetting(RadGridView grid, Font font)
        {
            grid.Font = font;
            grid.RowTemplate.Height = font.Height + 8;
            grid.AllowUserToAddRows = false;
            grid.RightToLeft = RightToLeft.Yes;
        }

        public static string GetPersianDate(DateTime date)
        {
            return global::DateTimeConvertor.Convert.GetShamsiDate(date);
        }

        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            return AlriLio.RegData.CommonFunctions.EncryptStringAES(plainText, sharedSecret);
        }

        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            return AlriLio.RegData.CommonFunctions.DecryptStringAES(cipherText, sharedSecret);
        }

        static void GridSetting(RadGridView grid)
        {
            grid.RightToLeft = RightToLeft.Yes;
            if (FontColorSettingModel.GetFontColor().SoftFontName == null) return;
            grid.Font = FontColorSettingModel.SoftFont();
            grid.ColumnHeadersDefaultCellStyle.Font = FontColorSettingModel.GridHeaderFont();
        }

        /// <summary>The theme name goes to the form and to every control under it that has one.</summary>
        static void SetTheme(Control control, string theme)
        {
            control.GetType().GetProperty("ThemeName")?.SetValue(control, theme);
            foreach (Control child in control.Controls) SetTheme(child, theme);
        }
    }
}
