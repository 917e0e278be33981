using System.Drawing;

namespace ShopAcc.Properties
{
    /// <summary>
    /// The program's embedded pictures. The splash background's picture is not among the sources, so it
    /// is a blank placeholder of its size.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap _650x330_4
        {
            get { return new Bitmap(650, 330); }
        }
    }
}
