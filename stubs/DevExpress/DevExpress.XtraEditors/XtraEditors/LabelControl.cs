// Stand-in for the UI suite's DevExpress.XtraEditors.LabelControl, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A label's appearance: also the image shown beside the text, by index into ImageList, and the one under the mouse.</summary>
    public class LabelControlAppearanceObject : AppearanceObject
    {
        private object imageList;
        private int imageIndex = -1, hoverImageIndex = -1;
        private Image hoverImage;

        public object ImageList { get => imageList; set { imageList = value; OnChanged(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; OnChanged(); } }
        public int HoverImageIndex { get => hoverImageIndex; set { hoverImageIndex = value; OnChanged(); } }
        public Image HoverImage { get => hoverImage; set { hoverImage = value; OnChanged(); } }
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleLeft;
    }

    /// <summary>
    /// A label (often used as a flat button: text plus an image from Appearance.ImageList).
    /// It sizes itself to its text unless AutoSizeMode is None or Vertical.
    /// </summary>
    public class LabelControl : Label
    {
        private static ToolTip sharedToolTip;
        private LabelAutoSizeMode autoSizeMode;
        private BorderStyles borderStyle;
        private ImageCollection watched;
        private string toolTip = string.Empty;
        private bool hover;

        public LabelControl()
        {
            Appearance = new LabelControlAppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            AutoSize = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public LabelControlAppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ImageCollection HtmlImages { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public int IndentBetweenImageAndText { get; set; } = 3;
        /// <summary>
        /// Only stored: Text is always drawn as plain text here, whereas the library parses its
        /// HTML-like tags when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        /// <summary>
        /// Only stored; no line is drawn here, unlike the library, which draws a line beside the
        /// text when this is true.
        /// </summary>
        public bool LineVisible { get; set; }
        public bool ShowToolTips { get; set; } = true;
        /// <summary>
        /// ShowToolTips and ToolTipTitle are only stored: the shared ToolTip shows the ToolTip text
        /// whatever they hold and without a title, while the library hides tips when ShowToolTips
        /// is false and shows the title above the text.
        /// </summary>
        public string ToolTipTitle { get; set; } = string.Empty;

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            // Vertical turns AutoSize off here, so the label keeps its height, whereas in the
            // library Vertical keeps the width and grows the height to fit the wrapped text.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public string ToolTip
        {
            get => toolTip;
            set
            {
                toolTip = value ?? string.Empty;
                if (sharedToolTip == null) sharedToolTip = new ToolTip();
                sharedToolTip.SetToolTip(this, toolTip);
            }
        }

        /// <summary>The image shown now: the hover image under the mouse, else Appearance.Image or ImageList[ImageIndex].</summary>
        private Image CurrentImage
        {
            get
            {
                LabelControlAppearanceObject a = Appearance;
                if (hover)
                {
                    if (a.HoverImage != null) return a.HoverImage;
                    Image h = FromList(a.HoverImageIndex);
                    if (h != null) return h;
                }
                return a.Image ?? FromList(a.ImageIndex);
            }
        }

        private Image FromList(int index)
        {
            if (index < 0) return null;
            if (Appearance.ImageList is ImageCollection ic) return ic.GetImage(index);
            if (Appearance.ImageList is ImageList il && index < il.Images.Count) return il.Images[index];
            return null;
        }

        private void ApplyAppearance()
        {
            if (!ReferenceEquals(watched, Appearance.ImageList))
            {
                if (watched != null) watched.Changed -= ImagesChanged;
                watched = Appearance.ImageList as ImageCollection;
                if (watched != null) watched.Changed += ImagesChanged;
            }
            Appearance.Apply(this);
            TextAlign = Appearance.GetContentAlignment(TextAlign);
            if (Appearance.TextOptions.WordWrap == WordWrap.Wrap && autoSizeMode != LabelAutoSizeMode.Horizontal) AutoSize = false;
            RefreshLayout();
        }

        private void ImagesChanged(object sender, EventArgs e) => RefreshLayout();

        private void RefreshLayout()
        {
            if (AutoSize) Size = GetPreferredSize(Size.Empty);
            Invalidate();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            Image img = CurrentImage;
            if (img == null) return size;
            if (IsVertical) return new Size(Math.Max(size.Width, img.Width + Padding.Horizontal), size.Height + img.Height + IndentBetweenImageAndText);
            return new Size(size.Width + img.Width + IndentBetweenImageAndText, Math.Max(size.Height, img.Height + Padding.Vertical));
        }

        private bool IsVertical => ImageAlignToText >= ImageAlignToText.TopLeft;

        protected override void OnPaint(PaintEventArgs e)
        {
            Image img = CurrentImage;
            if (img == null) { base.OnPaint(e); return; }
            // An image-only label is a flat button: its frame shows where it is, as its image may be a blank placeholder.
            if (Text.Length == 0) ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Raised);
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            Rectangle textRect;
            if (IsVertical)
            {
                e.Graphics.DrawImage(img, r.Left + (r.Width - img.Width) / 2, r.Top, img.Width, img.Height);
                textRect = new Rectangle(r.Left, r.Top + img.Height + IndentBetweenImageAndText, r.Width, Math.Max(0, r.Height - img.Height - IndentBetweenImageAndText));
            }
            else
            {
                int textWidth = TextRenderer.MeasureText(Text, Font).Width;
                int total = img.Width + IndentBetweenImageAndText + textWidth;
                int x = TextAlign == ContentAlignment.MiddleCenter || TextAlign == ContentAlignment.TopCenter || TextAlign == ContentAlignment.BottomCenter
                    ? r.Left + Math.Max(0, (r.Width - total) / 2) : r.Left;
                e.Graphics.DrawImage(img, x, r.Top + (r.Height - img.Height) / 2, img.Width, img.Height);
                textRect = new Rectangle(x + img.Width + IndentBetweenImageAndText, r.Top, Math.Max(0, r.Right - x - img.Width - IndentBetweenImageAndText), r.Height);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, textRect, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; Invalidate(); base.OnMouseLeave(e); }
    }
}
