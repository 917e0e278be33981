/*
 * Stores and reads the app's icon and text appearance settings as one encrypted JSON file, and
 * builds fonts, colors and label heights from them. SetFontColor serializes a model, encrypts it
 * with CommonSetting and writes it to FontColor.stn under the CyrorexSetting folder. GetFontColor
 * reverses that, and every font and color helper calls it, so each helper re-reads and decrypts
 * the file on each call. FontColorDefault seeds the file with defaults only when no file exists
 * yet, so it should run before the helpers are first used.
 */
using Newtonsoft.Json;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GartaRix.Models
{
    public class FontColorSettingModel
    {
        public Color IconColor { get; set; }

        public Color IconHoverColor { get; set; }
        
        /// <summary>
        /// The size properties hold a level of 0, 1 or 2, not a point size; the helper methods
        /// below map each level to concrete points.
        /// </summary>
        public int IconFontSize { get; set; }        

        public int IconTextFontSize { get; set; }        

        public int IconHoverFontSize { get; set; }

        public string IconFontName { get; set; }
        public string SoftFontName { get; set; }

        public int SoftFontSize { get; set; }

        /// <summary>
        /// Creates the settings folder first if it is missing, because File.WriteAllText does not
        /// create directories. It then overwrites the whole file with the given model.
        /// </summary>
        public static void SetFontColor(FontColorSettingModel model) 
        {
            if (!Directory.Exists(Application.StartupPath + "\\CyrorexSetting")) 
            {
                Directory.CreateDirectory(Application.StartupPath + "\\CyrorexSetting");
            }
            var sa = JsonConvert.SerializeObject(model);
            // The same key string must be passed to DecryptStringAES in GetFontColor, or the
            // stored file cannot be read back.
            string doTasbih = CommonSetting.EncryptStringAES(sa, "Fcl");
            File.WriteAllText(Application.StartupPath + "\\CyrorexSetting\\FontColor.stn", doTasbih);
        }

        /// <summary>
        /// When no file exists, this returns a fresh model: colors are Color.Empty, sizes are level
        /// 0 and font names are null.
        /// </summary>
        public static FontColorSettingModel GetFontColor() 
        {
            FontColorSettingModel model = new FontColorSettingModel();
            // The forward slashes here and the backslashes in SetFontColor both resolve to the
            // same file on Windows.
            if (File.Exists(Application.StartupPath + "/CyrorexSetting/FontColor.stn")) 
            {
                var readOldTasbih = File.ReadAllText(Application.StartupPath + "/CyrorexSetting/FontColor.stn");
                string doReadOldTasbih = CommonSetting.DecryptStringAES(readOldTasbih, "Fcl");
                model = JsonConvert.DeserializeObject<FontColorSettingModel>(doReadOldTasbih);                
            }
            return model;
        }

        /// <summary>
        /// Only writes when the file is absent, so settings that a user already saved are never
        /// replaced by these defaults.
        /// </summary>
        public static void FontColorDefault() 
        {
            if (!File.Exists(Application.StartupPath + "/CyrorexSetting/FontColor.stn"))
            {
                FontColorSettingModel model = new FontColorSettingModel();
                model.IconColor = Color.Aqua;
                model.IconHoverColor = Color.Azure;
                model.IconFontSize = 2;                
                model.IconTextFontSize = 2;                
                model.IconHoverFontSize = 2;
                model.IconFontName = "Font Awesome 6 Pro Light";
                model.SoftFontName = "IRANSansFaNum";
                model.SoftFontSize = 2;
                FontColorSettingModel.SetFontColor(model);
            }
        }

        /// <summary>
        /// Persists a user-chosen model. Like SetFontColor, it replaces the whole file, so every
        /// property must be filled in.
        /// </summary>
        public static void FontColorUser(FontColorSettingModel model) 
        {
            FontColorSettingModel.SetFontColor(model);           
        }

        /// <summary>
        /// Maps the SoftFontSize level to points: 0 gives 8, 1 gives 9 and 2 gives 11. Any other
        /// level leaves the size at 0, and the Font constructor throws for a size that is not above
        /// zero.
        /// </summary>
        public static Font SoftFont() 
        {
            float font_Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = FontColorSettingModel.GetFontColor();
            switch (model.SoftFontSize)
            {
                case 0:
                    font_Size = 8;
                    break;

                case 1:
                    font_Size = 9;
                    break;

                case 2:
                    font_Size = 11;
                    break;
            }
            Font myFont = new Font(model.SoftFontName, font_Size, FontStyle.Regular);
            return myFont;
        }

        /// <summary>
        /// Ignores every stored size level and always uses 9-point bold in SoftFontName.
        /// </summary>
        public static Font GridHeaderFont() 
        {
            float font_Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = FontColorSettingModel.GetFontColor();            
            font_Size = 9;
            Font myFont = new Font(model.SoftFontName, font_Size, FontStyle.Bold);
            return myFont;
        }

        /// <summary>
        /// Maps the IconFontSize level to 25, 35 or 45 points in IconFontName. For example, the
        /// default level 2 gives 45. A level outside 0 to 2 leaves the size at 0, and the Font
        /// constructor throws.
        /// </summary>
        public static Font IconFont() 
        {
            float font_Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = FontColorSettingModel.GetFontColor();
            switch (model.IconFontSize)
            {
                case 0:
                    font_Size = 25;
                    break;

                case 1:
                    font_Size = 35;
                    break;

                case 2:
                    font_Size = 45;
                    break;
            }
            Font myFont = new Font(model.IconFontName, font_Size, FontStyle.Regular);
            return myFont;
        }

        /// <summary>
        /// Uses the same IconFontSize level as IconFont, but each level is 20 points larger: 45, 55
        /// or 65.
        /// </summary>
        public static Font IconFontBig()
        {
            float font_Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = FontColorSettingModel.GetFontColor();
            switch (model.IconFontSize)
            {
                case 0:
                    font_Size = 45;
                    break;

                case 1:
                    font_Size = 55;
                    break;

                case 2:
                    font_Size = 65;
                    break;
            }
            Font myFont = new Font(model.IconFontName, font_Size, FontStyle.Regular);
            return myFont;
        }

        /// <summary>
        /// The size comes from IconFontSize, not IconTextFontSize, so it rises and falls with the
        /// icon size (8, 9 or 11 points). The typeface is SoftFontName.
        /// </summary>
        public static Font IconTextFont() 
        {
            float font_Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = FontColorSettingModel.GetFontColor();
            switch (model.IconFontSize)
            {
                case 0:
                    font_Size = 8;
                    break;

                case 1:
                    font_Size = 9;
                    break;

                case 2:
                    font_Size = 11;
                    break;
            }
            Font myFont = new Font(model.SoftFontName, font_Size, FontStyle.Regular);
            return myFont;
        }

        /// <summary>
        /// Also keyed on IconFontSize, with 5, 6 or 8 points in SoftFontName.
        /// </summary>
        public static Font IconTextFontSmall()
        {
            float font_Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = FontColorSettingModel.GetFontColor();
            switch (model.IconFontSize)
            {
                case 0:
                    font_Size = 5;
                    break;

                case 1:
                    font_Size = 6;
                    break;

                case 2:
                    font_Size = 8;
                    break;
            }
            Font myFont = new Font(model.SoftFontName, font_Size, FontStyle.Regular);
            return myFont;
        }        

        /// <summary>
        /// Produces exactly the same sizes and typeface as IconFont; the stored IconHoverFontSize
        /// is not consulted.
        /// </summary>
        public static Font IconHoverFont() 
        {
            float font_Size = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = FontColorSettingModel.GetFontColor();
            switch (model.IconFontSize)
            {
                case 0:
                    font_Size = 25;
                    break;

                case 1:
                    font_Size = 35;
                    break;

                case 2:
                    font_Size = 45;
                    break;
            }
            Font myFont = new Font(model.IconFontName, font_Size, FontStyle.Regular);
            return myFont;
        }

        /// <summary>
        /// Returns Color.Empty when the settings file has not been written yet.
        /// </summary>
        public static Color GetIconColor() 
        {
            FontColorSettingModel model = new FontColorSettingModel();
            model = FontColorSettingModel.GetFontColor();
            return model.IconColor;
        }

        public static Color GetIconHoverColor() 
        {
            FontColorSettingModel model = new FontColorSettingModel();
            model = FontColorSettingModel.GetFontColor();
            return model.IconHoverColor;
        }

        /// <summary>
        /// Takes the point size directly from the caller instead of a stored level, and uses the
        /// stored SoftFontName with the given style.
        /// </summary>
        public static Font GetFontSize(int fontSize, FontStyle fontStyle) 
        {
            // Turns the int into a float by formatting and parsing it, so 12 becomes 12.0.
            float font_Size = float.Parse(fontSize.ToString());
            FontColorSettingModel model = new FontColorSettingModel();
            model = FontColorSettingModel.GetFontColor();
            Font myFont = new Font(model.SoftFontName, font_Size, fontStyle);
            return myFont;
        }

        /// <summary>
        /// Returns a pixel height that matches the icon size level: 15, 22 or 30. It returns 0 when
        /// IconFontSize is outside 0 to 2.
        /// </summary>
        public static int IconLabelHeigth()
        {
            int iconLabelHeigth = 0;
            FontColorSettingModel model = new FontColorSettingModel();
            model = FontColorSettingModel.GetFontColor();
            switch (model.IconFontSize)
            {
                case 0:
                    iconLabelHeigth = 15;
                    break;

                case 1:
                    iconLabelHeigth = 22;
                    break;

                case 2:
                    iconLabelHeigth = 30;
                    break;
            }
            return iconLabelHeigth;
        }
    }
}
