// Stand-in for WPF's PresentationCore (System.Windows.Media.Color), which Mono does not have.
// Only what the program uses: a colour of four bytes made from ARGB, kept in the sale button
// layout files.
namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }
    }
}
