// Stand-in for the UI suite's DevExpress.Utils.AppearanceObject, built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Colours, font and text options of a control or of a part of it. Setting a value also sets
    /// its Use* option. Controls listen to Changed and apply what is set (see Apply).
    /// </summary>
    public class AppearanceObject
    {
        private Color backColor, backColor2, foreColor, borderColor;
        private Font font;
        private Image image;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(OnChanged);
            TextOptions = new TextOptions(OnChanged);
        }

        public event EventHandler Changed;

        public Color BackColor { get => backColor; set { backColor = value; Options.useBackColor = true; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.useForeColor = true; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.useBorderColor = true; OnChanged(); } }
        public Font Font { get => font; set { font = value; Options.useFont = true; OnChanged(); } }
        public Image Image { get => image; set { image = value; Options.useImage = true; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Copies the colours and font that are set (Use* on) to a WinForms control.</summary>
        public void Apply(Control c)
        {
            if (c == null) return;
            if (Options.UseBackColor && !backColor.IsEmpty)
            {
                try { c.BackColor = backColor; }
                catch (ArgumentException) { c.BackColor = Color.Empty; } // no transparent back colour on this control
            }
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseFont && font != null) c.Font = font;
        }

        /// <summary>The WinForms alignment matching TextOptions (Default counts as Near/Center).</summary>
        public ContentAlignment GetContentAlignment(ContentAlignment fallback)
        {
            if (TextOptions.HAlignment == HorzAlignment.Default && TextOptions.VAlignment == VertAlignment.Default) return fallback;
            int col = TextOptions.HAlignment == HorzAlignment.Center ? 1 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = TextOptions.VAlignment == VertAlignment.Top ? 0 : TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class AppearanceOptions
    {
        private readonly Action changed;
        internal bool useBackColor, useForeColor, useBorderColor, useFont, useImage, useTextOptions;

        public AppearanceOptions() { }
        internal AppearanceOptions(Action changed) { this.changed = changed; }

        public bool UseBackColor { get => useBackColor; set { useBackColor = value; changed?.Invoke(); } }
        public bool UseForeColor { get => useForeColor; set { useForeColor = value; changed?.Invoke(); } }
        public bool UseBorderColor { get => useBorderColor; set { useBorderColor = value; changed?.Invoke(); } }
        public bool UseFont { get => useFont; set { useFont = value; changed?.Invoke(); } }
        public bool UseImage { get => useImage; set { useImage = value; changed?.Invoke(); } }
        public bool UseTextOptions { get => useTextOptions; set { useTextOptions = value; changed?.Invoke(); } }
    }
}
