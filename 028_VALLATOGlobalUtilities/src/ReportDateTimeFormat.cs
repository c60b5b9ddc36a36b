using System;
using VALLATO.Global.Core;

namespace VALLATO.Global.Utilities
{
    /// <summary>
    /// Dates and times on reports, in the program's date and time formats (GlobaVaribles).
    /// </summary>
    public class ReportDateTimeFormat
    {
        /// <summary>
        /// The format string a report binding applies to a date, e.g. "{0:MM/dd/yyyy}".
        /// </summary>
        public static string GetReportDataFormat()
        {
            return "{0:" + GlobaVaribles.DateFormatStr + "}";
        }

        public static string GetReportTimeFormat()
        {
            return "{0:" + GlobaVaribles.TimeFormatStr + "}";
        }

        public static string GetReportDateString(object date)
        {
            return Convert.ToDateTime(date).ToString(GlobaVaribles.DateFormatStr);
        }

        public static string GetReportDateTimeString(string dateTime)
        {
            return Convert.ToDateTime(dateTime).ToString(GlobaVaribles.DateFormatStr + " " + GlobaVaribles.TimeFormatStr);
        }

        public static string GetReportTimeString(string time)
        {
            return Convert.ToDateTime(time).ToString(GlobaVaribles.TimeFormatStr);
        }

        /// <summary>
        /// A count of minutes as hours and minutes: 135 gives "02:15".
        /// </summary>
        public static string TimetoString(int minutes)
        {
            return string.Format("{0:00}:{1:00}", minutes / 60, minutes % 60);
        }
    }
}
