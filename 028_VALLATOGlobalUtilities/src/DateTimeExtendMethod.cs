using System;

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
    }
}
