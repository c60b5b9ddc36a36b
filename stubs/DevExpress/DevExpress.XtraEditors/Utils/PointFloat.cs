// Stand-in for the UI suite's DevExpress.Utils.PointFloat, built on System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>A point with float coordinates (report controls' LocationFloat).</summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }

        public float X { get; set; }
        public float Y { get; set; }

        public PointF ToPointF() => new PointF(X, Y);
        public override string ToString() => "{X=" + X + ", Y=" + Y + "}";
    }
}
