using System;
using System.Globalization;
using System.Text;

namespace VALLATO.DataSync
{
    /// <summary>
    /// Builds the info text of a queue row with the SpecialString signs:
    /// "table=hr_employee;pk=emp_pin=7;emp_firstname=Ann;…". pk holds a condition on the row's
    /// columns; several conditions are joined by " AND ". Values are written invariant
    /// (dates "yyyy-MM-dd HH:mm:ss", bytes as Base64, null as empty); a ';' inside a value, which
    /// the Android screens refuse anyway (CommonString.InvalidInput), becomes ','.
    /// </summary>
    internal class QueueInfo
    {
        private readonly StringBuilder info = new StringBuilder();

        public QueueInfo(string table, string pk)
        {
            info.Append(SpecialString.SIGN_TB).Append(table)
                .Append(SpecialString.SIGN_SE).Append(SpecialString.SIGN_PK).Append(pk);
        }

        public QueueInfo Add(string name, object value)
        {
            info.Append(SpecialString.SIGN_SE).Append(name).Append(SpecialString.SIGN_EQ).Append(Format(value));
            return this;
        }

        public override string ToString()
        {
            return info.ToString();
        }

        /// <summary>
        /// "name=value"
        /// </summary>
        public static string Equal(string name, object value)
        {
            return name + SpecialString.SIGN_EQ + Format(value);
        }

        /// <summary>
        /// The conditions joined by " AND ".
        /// </summary>
        public static string And(params string[] conditions)
        {
            return string.Join(SpecialString.SIGN_AD, conditions);
        }

        public static string Format(object value)
        {
            if (value == null)
                return string.Empty;
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (value is byte[])
                return Convert.ToBase64String((byte[])value);
            IFormattable formattable = value as IFormattable;
            string text = formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
            return text.Replace(SpecialString.SIGN_SE, SpecialString.SIGN_CO);
        }
    }
}
