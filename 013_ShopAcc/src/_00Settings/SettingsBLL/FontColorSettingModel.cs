/*
 * Persists UI font and colour preferences as AES-encrypted JSON in GartaRix\FontColor.stn under
 * the application's startup folder, and turns them into WinForms Font and Color objects.
 * SetFontColor serializes, encrypts and writes the file. GetFontColor reverses those steps, or
 * returns a default-constructed model when the file is absent. FontColorDefault seeds the file
 * once, so it should run before the helpers if the font names are to be set. Every helper re-reads
 * and decrypts the file on each call, keeping no cached state, and maps a size level of 0, 1 or 2
 * to a point size.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ShopAcc._00Settings.SettingsBLL
{
    public class FontColorSettingModel
    {
        /// <summary>
        /// Colours and font names below are what the helpers read back; the size properties hold
        /// levels 0–2 rather than point sizes.
        /// </summary>
        public Color IconColor { get; set; }
        public Color IconHoverColor { get; set; }
        public int IconFontSize { get; set; }
        public int IconTextFontSize { get; set; }
        public int IconHoverFontSize { get; set; }
        public string IconFontName { get; set; }
        public string SoftFontName { get; set; }
        public int SoftFontSize { get; set; }
        public bool IsNightMode { get; set; }
        /// <summary>
        /// Static, so Json.NET's default serialization skips these two theme names and they never
        /// reach the settings file.
        /// </summary>
        public static string DayModeTheme = "Office2019Light";
        public static string NightModeTheme = "Office2019Dark";

        /// <summary>
        /// Overwrites the whole settings file with the given model; nothing is merged with earlier
        /// contents.
        /// </summary>
        public static void SetFontColor(FontColorSettingModel model)
        {
            // Creating the folder first lets File.WriteAllText succeed on a first run, since it
            // does not create missing directories.
            if (!System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\GartaRix"))
            {
                System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\GartaRix");

            }
            // JSON is encrypted with the same "Fcl" key text that GetFontColor passes to
            // DecryptStringAES, so changing one side makes the file unreadable to the other.
            var FCJson = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            var FC = CommonSetting.EncryptStringAES(FCJson, "Fcl");
            File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\GartaRix\\FontColor.stn", FC);
        }

        public static FontColorSettingModel GetFontColor()
        {
            FontColorSettingModel model = new FontColorSettingModel();
            // Forward slashes here and backslashes in SetFontColor name the same file on Windows.
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "/GartaRix/FontColor.stn"))
            {
                var FC = System.IO.File.ReadAllText(System.Windows.Forms.Application.StartupPath + "/GartaRix/FontColor.stn");
                var FC2 = CommonSetting.DecryptStringAES(FC, "Fcl");
                model = Newtonsoft.Json.JsonConvert.DeserializeObject<FontColorSettingModel>(FC2);
            }

            // With no file, the returned model has default values: Color.Empty colours, null names
            // and level 0 sizes.
            return model;
        }

        /// <summary>
        /// Writes the seed values only when no settings file exists, so a user's saved choices are
        /// never replaced by the defaults.
        /// </summary>
        public static void FontColorDefault()
        {
            if (!System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "/GartaRix/FontColor.stn"))
            {

                FontColorSettingModel model = new FontColorSettingModel();
                model.IconColor = Color.Aqua;
                model.IconHoverColor = Color.Azure;
                // Level 2 is the largest step in every helper's mapping, e.g. SoftFont gives 11 pt
                // and IconFont 45 pt.
                model.IconFontSize = 2;
                model.IconTextFontSize = 2;
                model.IconHoverFontSize = 2;
                model.IconFontName = "Font Awesome 6 Pro Light";
                model.SoftFontName = "IRANSansFaNum";
                model.SoftFontSize = 2;

                SetFontColor(model);
            }
        }

        /// <summary>
        /// Saves a user-edited model through the same encrypt-and-write path as the defaults.
        /// </summary>
        public static void FontColorUser(FontColorSettingModel model)
        {
            SetFontColor(model);
        }

        /// <summary>
        /// Each size helper leaves Size at 0 for any level outside 0–2, and the Font constructor
        /// rejects a size of 0 with an ArgumentException.
        /// </summary>
        public static Font SoftFont()
        {
            float Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            // Level 1 traced through the SoftFontSize helpers: SoftFont 9 pt, MenuFont 14 pt,
            // GridHeaderFont 11 pt bold, GetBigFont 18 pt bold.
            switch (model.SoftFontSize)
            {
                case 0:
                    Size = 8F;
                    break;
                case 1:
                    Size = 9F;
                    break;
                case 2:
                    Size = 11F;
                    break;

            }
            Font Font = new Font(model.SoftFontName, Size, FontStyle.Regular);
            return Font;
        }
        public static Font MenuFont()
        {
            float Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            switch (model.SoftFontSize)
            {
                case 0:
                    Size = 12F;
                    break;
                case 1:
                    Size = 14F;
                    break;
                case 2:
                    Size = 16F;
                    break;

            }
            Font Font = new Font(model.SoftFontName, Size, FontStyle.Regular);
            return Font;
        }
        public static Font GridHeaderFont()
        {
            float Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            switch (model.SoftFontSize)
            {
                case 0:
                    Size = 10F;
                    break;
                case 1:
                    Size = 11F;
                    break;
                case 2:
                    Size = 12F;
                    break;

            }
            Font Font = new Font(model.SoftFontName, Size, FontStyle.Bold);
            return Font;
        }
        /// <summary>
        /// Ignores the stored level and always returns an 11 pt bold font in SoftFontName.
        /// </summary>
        public static Font GetCaptionFont()
        {
            float Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            Size = 11F;
            Font Font = new Font(model.SoftFontName, Size, FontStyle.Bold);
            return Font;
        }

        public static Font GetBigFont()
        {
            float Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = FontColorSettingModel.GetFontColor();
            switch (model.SoftFontSize)
            {
                case 0:
                    Size = 16F;
                    break;
                case 1:
                    Size = 18F;
                    break;
                case 2:
                    Size = 20F;
                    break;

            }
            Font Font = new Font(model.SoftFontName, Size, FontStyle.Bold);
            return Font;
        }

        /// <summary>
        /// IconFont and IconHoverFont use the same 25/35/45 pt table, so hovering changes only the
        /// colour, not the size.
        /// </summary>
        public static Font IconFont()
        {
            float Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            switch (model.IconFontSize)
            {
                case 0:
                    Size = 25F;
                    break;
                case 1:
                    Size = 35F;
                    break;
                case 2:
                    Size = 45F;
                    break;

            }
            Font Font = new Font(model.IconFontName, Size, FontStyle.Regular);
            return Font;
        }

        /// <summary>
        /// Twenty points larger than IconFont at each level, e.g. level 0 gives 45 pt instead of 25
        /// pt.
        /// </summary>
        public static Font IconFontBig()
        {
            float Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            switch (model.IconFontSize)
            {
                case 0:
                    Size = 45F;
                    break;
                case 1:
                    Size = 55F;
                    break;
                case 2:
                    Size = 65F;
                    break;

            }
            Font Font = new Font(model.IconFontName, Size, FontStyle.Regular);
            return Font;
        }

        /// <summary>
        /// The size follows the icon level, but the face is SoftFontName, so captions under icons
        /// use the software font rather than the icon font.
        /// </summary>
        public static Font IconTextFont()
        {
            float Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            switch (model.IconFontSize)
            {
                case 0:
                    Size = 8F;
                    break;
                case 1:
                    Size = 9F;
                    break;
                case 2:
                    Size = 11F;
                    break;

            }
            Font Font = new Font(model.SoftFontName, Size, FontStyle.Regular);
            return Font;
        }
        /// <summary>
        /// Smaller variant of IconTextFont, e.g. level 2 gives 8 pt instead of 11 pt.
        /// </summary>
        public static Font IconTextFontSmall()
        {
            float Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            switch (model.IconFontSize)
            {
                case 0:
                    Size = 5F;
                    break;
                case 1:
                    Size = 6F;
                    break;
                case 2:
                    Size = 8F;
                    break;
            }
            Font Font = new Font(model.SoftFontName, Size, FontStyle.Regular);
            return Font;
        }
        public static Font IconHoverFont()
        {
            float Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            switch (model.IconFontSize)
            {
                case 0:
                    Size = 25F;
                    break;
                case 1:
                    Size = 35F;
                    break;
                case 2:
                    Size = 45F;
                    break;

            }
            Font Font = new Font(model.IconFontName, Size, FontStyle.Regular);
            return Font;
        }

        /// <summary>
        /// Returns Color.Empty when no settings file exists, because the model then has default
        /// colours.
        /// </summary>
        public static Color GetIconColor()
        {
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            return model.IconColor;

        }
        public static Color GetIconHoverColor()
        {
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            return model.IconHoverColor;

        }

        /// <summary>
        /// Uses the caller's point size directly instead of a level, so GetFontSize(14,
        /// FontStyle.Bold) yields a 14 pt bold font in SoftFontName.
        /// </summary>
        public static Font GetFontSize(int fontSize, FontStyle fontStyle)
        {
            float Size = 0;
            // The int becomes a float by way of its string form, e.g. 14 becomes "14" and then
            // 14F.
            Size = float.Parse(fontSize.ToString());
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            Font Font = new Font(model.SoftFontName, Size, fontStyle);
            return Font;
        }

        /// <summary>
        /// Maps the icon level to 15, 22 or 30 so the height grows with IconFont's 25/35/45 pt
        /// sizes; any other level returns 0.
        /// </summary>
        public static int IconLabelHeigth()
        {
            int Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = GetFontColor();
            switch (model.IconFontSize)
            {
                case 0:
                    Size = 15;
                    break;
                case 1:
                    Size = 22;
                    break;
                case 2:
                    Size = 30;
                    break;

            }
            return Size;
        }
    }
}
