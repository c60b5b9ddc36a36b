// Stand-in for the UI suite's DevExpress.Utils.Drawing, built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>Base of the "what is being drawn" arguments that custom-draw events carry (e.Info).</summary>
    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
        public Graphics Graphics { get; set; }
    }
}
