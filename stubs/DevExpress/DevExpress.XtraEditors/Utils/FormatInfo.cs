// Stand-in for the UI suite's DevExpress.Utils.FormatInfo, built on System.Windows.Forms.
using System;

namespace DevExpress.Utils
{
    /// <summary>Display or edit format of a value: a .NET format string, either bare ("yyyy-MM-dd") or composite ("{0:N2}").</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;
        public IFormatProvider Format { get; set; }

        public bool IsEmpty => string.IsNullOrEmpty(FormatString);

        public virtual string GetDisplayText(object val)
        {
            if (val == null || val is DBNull) return string.Empty;
            if (!IsEmpty)
            {
                if (FormatString.Contains("{0")) return string.Format(Format, FormatString, val);
                if (val is IFormattable f) return f.ToString(FormatString, Format);
            }
            return val.ToString();
        }
    }
}
