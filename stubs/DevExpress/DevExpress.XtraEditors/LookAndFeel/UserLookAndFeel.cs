// Stand-in for the UI suite's DevExpress.LookAndFeel, built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Skin settings of a control; kept, not applied (the stand-in draws with WinForms).</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = string.Empty;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }

        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}
