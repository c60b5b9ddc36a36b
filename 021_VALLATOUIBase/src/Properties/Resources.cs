/*
 * ResourceManager hands out one PlaceholderResourceManager, created on first access. Its GetObject
 * draws an image by name on the first request, caches it under that name and returns a new copy
 * each time. The culture is ignored.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace VALLATO.UI.Base.Properties
{
    /// <summary>
    /// The part's images. No image file survives, so each is a generated placeholder: the two
    /// check-box images of GridViewHelp (an empty box and a ticked box, 15 x 15) and the
    /// "Finger{status}{finger}" images ModuleBase.Resources gives the employee module (blank).
    /// </summary>
    internal class Resources
    {
        private static PlaceholderResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new PlaceholderResourceManager();
                }
                return resourceMan;
            }
        }

        internal static Bitmap checked_small
        {
            // Each get returns a fresh Bitmap that the caller owns.
            get { return (Bitmap)ResourceManager.GetObject("checked_small"); }
        }

        internal static Bitmap unchecked_small
        {
            get { return (Bitmap)ResourceManager.GetObject("unchecked_small"); }
        }

        private class PlaceholderResourceManager : ResourceManager
        {
            private readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();

            public override object GetObject(string name)
            {
                // Both overloads share the same cache.
                return GetObject(name, null);
            }

            public override object GetObject(string name, CultureInfo culture)
            {
                // Returning early matters because Dictionary would throw ArgumentNullException for
                // a null key.
                if (name == null)
                {
                    return null;
                }
                // The lock guards the cache dictionary when several threads request images.
                lock (images)
                {
                    Bitmap image;
                    if (!images.TryGetValue(name, out image))
                    {
                        image = Create(name);
                        // Unknown names are not cached, so every request for one calls Create
                        // again and returns null.
                        if (image == null)
                        {
                            return null;
                        }
                        images[name] = image;
                    }
                    // A copy, as a generated resource would be: callers may dispose what they get.
                    return new Bitmap(image);
                }
            }

            private static Bitmap Create(string name)
            {
                if (name == "checked_small" || name == "unchecked_small")
                {
                    Bitmap box = new Bitmap(15, 15);
                    using (Graphics g = Graphics.FromImage(box))
                    {
                        g.Clear(Color.White);
                        // The border spans pixels 1 to 13 of the 15 x 15 box.
                        g.DrawRectangle(Pens.DimGray, 1, 1, 12, 12);
                        if (name == "checked_small")
                        {
                            using (Pen pen = new Pen(Color.Black, 2))
                            {
                                // The tick runs down from (4,7) to (6,10), then up to (11,4).
                                g.DrawLines(pen, new[] { new Point(4, 7), new Point(6, 10), new Point(11, 4) });
                            }
                        }
                    }
                    return box;
                }
                // Any name with this prefix, whatever the digits after it, gets a transparent 24 x
                // 24 bitmap.
                if (name.StartsWith("Finger"))
                {
                    return new Bitmap(24, 24);
                }
                return null;
            }
        }
    }
}
