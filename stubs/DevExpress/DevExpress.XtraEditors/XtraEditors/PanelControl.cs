// Stand-in for the UI suite's DevExpress.XtraEditors.PanelControl and GroupControl, built on System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A panel with a one-pixel border unless BorderStyle is NoBorder.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.Apply(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Stored but never painted here; the library draws this image in the panel at
        /// ContentImageAlignment.
        /// </summary>
        public Image ContentImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool UseDisabledStatePainter { get; set; } = true;

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A framed group with its caption (Text) at the top; no frame for NoBorder, no caption when ShowCaption is false.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        private BorderStyles borderStyle;
        private bool showCaption = true;

        public GroupControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.Apply(this);
            AppearanceCaption = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Never applied to the caption in this stub, unlike the library, which styles the caption
        /// with it.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Ignored here: the caption always stays at the top, while the library can put it on
        /// another side.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public bool ShowCaption { get => showCaption; set { showCaption = value; Invalidate(); } }
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; Invalidate(); } }
        public bool UseDisabledStatePainter { get; set; } = true;
        public Image CaptionImage { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (showCaption && borderStyle != BorderStyles.NoBorder) { base.OnPaint(e); return; }
            if (borderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
