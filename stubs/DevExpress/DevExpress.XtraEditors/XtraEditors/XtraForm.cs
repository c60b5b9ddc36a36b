// Stand-in for the UI suite's DevExpress.XtraEditors.XtraForm and XtraUserControl, built on System.Windows.Forms.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.Apply(this);
        }

        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Only created here; nothing in this class reads it, so no skin is applied, unlike
        /// DevExpress.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.Apply(this);
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
