// Stand-in for the UI suite's DevExpress.Utils.ImageCollectionStreamer, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace DevExpress.Utils
{
    /// <summary>
    /// The images an ImageCollection reads from a form's resources. In a .resx the entry is a
    /// byte array (mimetype application/x-microsoft.net.object.bytearray.base64, type
    /// "DevExpress.Utils.ImageCollectionStreamer, DevExpress.XtraEditors") holding one image file:
    /// a square image is one image, a strip W x H with W a multiple of H is W/H square images.
    /// An empty array or string gives no images.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        private readonly List<Image> images = new List<Image>();

        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(IEnumerable<Image> images) { this.images.AddRange(images); }

        public IList<Image> Images => images;

        public static ImageCollectionStreamer FromBytes(byte[] data)
        {
            var result = new ImageCollectionStreamer();
            if (data == null || data.Length == 0) return result;
            using (var strip = new Bitmap(new MemoryStream(data)))
            {
                int h = strip.Height, w = strip.Width;
                int n = h > 0 && w > h && w % h == 0 ? w / h : 1;
                int tile = w / n;
                for (int i = 0; i < n; i++)
                    result.images.Add(strip.Clone(new Rectangle(i * tile, 0, tile, h), strip.PixelFormat));
            }
            return result;
        }
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            => sourceType == typeof(byte[]) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is byte[] bytes) return ImageCollectionStreamer.FromBytes(bytes);
            if (value is string s) return ImageCollectionStreamer.FromBytes(s.Trim().Length == 0 ? null : Convert.FromBase64String(s.Trim()));
            return base.ConvertFrom(context, culture, value);
        }
    }
}
