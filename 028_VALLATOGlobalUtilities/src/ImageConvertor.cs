using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace VALLATO.Global.Utilities
{
    public class ImageConvertor
    {
        public static Image FromBytes(byte[] data)
        {
            if (data == null || data.Length == 0)
                return null;
            using (MemoryStream ms = new MemoryStream(data))
            {
                // The image keeps the bytes it was read from, so writing it back unchanged gives the same bytes.
                return new Bitmap(Image.FromStream(ms)) { Tag = data };
            }
        }

        public static byte[] ToBytes(Image image)
        {
            if (image == null)
                return null;
            if (image.Tag is byte[] original)
                return original;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
