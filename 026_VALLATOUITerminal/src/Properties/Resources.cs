using System.Drawing;

namespace VALLATO.UI.Terminal.Properties
{
    /// <summary>
    /// The part's images. No image file survives, so each is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap about { get { return Blank(); } }
        internal static Bitmap btnToLeft_1 { get { return Blank(); } }
        internal static Bitmap btnToLeft_2 { get { return Blank(); } }
        internal static Bitmap btnToRight_1 { get { return Blank(); } }
        internal static Bitmap btnToRight_2 { get { return Blank(); } }

        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }
    }
}
