using System;
using System.Globalization;

namespace VALLATO.Global.Utilities
{
    public static class DateTimeExtendMethod
    {
        /// <summary>
        /// Which occurrence of its weekday the date is in its month: the 8th to the 14th give 2.
        /// </summary>
        public static int WeekOfMonth(DateTime date)
        {
            return (date.Day - 1) / 7 + 1;
        }

        /// <summary>
        /// The pay month of the date as pay slips store it ("month/year"): 15 March 2024 gives "3/2024".
        /// </summary>
        public static string ToLocaleFormat(this DateTime date)
        {
            return date.ToString("M/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The number of days of the date's month: 28 to 31.
        /// </summary>
        public static int DaysInMonth(this DateTime date)
        {
            return DateTime.DaysInMonth(date.Year, date.Month);
        }
    }
}
