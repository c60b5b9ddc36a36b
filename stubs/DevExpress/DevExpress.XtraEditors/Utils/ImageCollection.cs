// Stand-in for the UI suite's DevExpress.Utils.ImageCollection, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>A list of images that labels, buttons and grid columns pick from by index.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new Images(this); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }

        public event EventHandler Changed;

        public Images Images { get; }
        public Size ImageSize { get; set; } = new Size(16, 16);

        /// <summary>Designer files load the images from their resources through this.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get => new ImageCollectionStreamer(Images);
            set
            {
                Images.Clear();
                if (value != null)
                    foreach (Image img in value.Images) Images.Add(img);
            }
        }

        public void AddImage(Image image) => Images.Add(image);

        /// <summary>The image at index, or null when there is none.</summary>
        public Image GetImage(int index) => index >= 0 && index < Images.Count ? Images[index] : null;

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The images of an ImageCollection, with optional key names.</summary>
    public class Images : Collection<Image>
    {
        private readonly ImageCollection owner;
        private readonly List<string> keys = new List<string>();

        internal Images(ImageCollection owner) { this.owner = owner; }

        public Image this[string key] { get { int i = keys.IndexOf(key); return i >= 0 && i < Count ? this[i] : null; } }

        public IList<string> Keys => keys;

        /// <summary>Names an image; an index past the end first gets blank placeholder images.</summary>
        public void SetKeyName(int index, string name)
        {
            while (Count <= index)
                Add(new Bitmap(owner.ImageSize.Width, owner.ImageSize.Height));
            keys[index] = name;
        }

        protected override void InsertItem(int index, Image item) { base.InsertItem(index, item); keys.Insert(index, null); owner.OnChanged(); }
        protected override void SetItem(int index, Image item) { base.SetItem(index, item); owner.OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); keys.RemoveAt(index); owner.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); keys.Clear(); owner.OnChanged(); }
    }
}
