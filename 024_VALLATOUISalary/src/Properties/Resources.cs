using System.Drawing;

namespace VALLATO.UI.Salary.Properties
{
    /// <summary>
    /// The part's images. No image file survives, so each is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap add { get { return Blank(); } }
        internal static Bitmap delete { get { return Blank(); } }

        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }
    }
}
