using System.Drawing;
using System.Drawing.Drawing2D;

namespace ShopAcc.Properties
{
    /// <summary>
    /// The program's embedded pictures. The splash background's picture file is not among the sources,
    /// so it is drawn: a 650x330 band shading from dark to light blue, under the fading logo frames of
    /// the SplashScreen folder.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap _650x330_4
        {
            get
            {
                Bitmap bitmap = new Bitmap(650, 330);
                using (Graphics g = Graphics.FromImage(bitmap))
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, 650, 330), Color.FromArgb(20, 40, 90), Color.FromArgb(60, 120, 200), 45f))
                    g.FillRectangle(brush, 0, 0, 650, 330);
                return bitmap;
            }
        }
    }
}
