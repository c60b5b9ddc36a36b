// Stand-in for the UI suite's DevExpress.XtraEditors.SimpleButton, built on System.Windows.Forms.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A push button.</summary>
    public class SimpleButton : Button
    {
        private static ToolTip sharedToolTip;
        private string toolTip = string.Empty;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.Apply(this); TextAlign = Appearance.GetContentAlignment(TextAlign); };
            UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        /// <summary>
        /// Only TabStop changes here, so a click still focuses the button; in DevExpress,
        /// AllowFocus false keeps it from taking focus at all.
        /// </summary>
        public bool AllowFocus { get => TabStop; set => TabStop = value; }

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
    }
}
