using System;
using System.Globalization;
using System.Text;

namespace VALLATO.Global.Utilities
{
    public static class StringExtendMethod
    {
        /// <summary>
        /// A text that is no number, or none, counts as 0.
        /// </summary>
        public static int ToInt(this string str)
        {
            int value;
            return int.TryParse(str, out value) ? value : 0;
        }

        /// <summary>
        /// Groups the text with a dash every groupLen characters, e.g. "ABCDEFGH".InsertMinus(4) is "ABCD-EFGH".
        /// </summary>
        public static string InsertMinus(this string str, int groupLen)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < str.Length; i += groupLen)
            {
                if (i > 0)
                    sb.Append('-');
                sb.Append(str.Substring(i, System.Math.Min(groupLen, str.Length - i)));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads a time written by a device, e.g. "20261213163722" in a photo name, or any
        /// ordinary date text. Throws FormatException when it is neither.
        /// </summary>
        public static DateTime ToDateTimeParse(this string str)
        {
            DateTime value;
            if (DateTime.TryParseExact(str, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return value;
            return DateTime.Parse(str, CultureInfo.InvariantCulture);
        }
    }
}
