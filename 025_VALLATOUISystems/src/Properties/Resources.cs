using System.Drawing;

namespace VALLATO.UI.Systems.Properties
{
    /// <summary>
    /// The part's images. No image file survives, so each is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap filePath_1 { get { return new Bitmap(16, 16); } }
        internal static Bitmap filePath_2 { get { return new Bitmap(16, 16); } }
    }
}
