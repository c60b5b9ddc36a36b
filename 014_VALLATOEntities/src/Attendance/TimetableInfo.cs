/*
 * Holds a timetable's name, its start and end times and the begin and end of its check-in and
 * check-out windows, and renders name, start and end as one line of text.
 */
using System;
using VALLATO.Global.Core;

namespace VALLATO.Entities.Attendance
{
    /// <summary>
    /// Component of Timetable: name and the punch windows.
    /// </summary>
    [Serializable]
    public class TimetableInfo
    {
        public virtual string timetable_name { get; set; }

        public virtual DateTime timetable_start { get; set; }

        public virtual DateTime timetable_end { get; set; }

        public virtual DateTime timetable_checkin_begin { get; set; }

        public virtual DateTime timetable_checkin_end { get; set; }

        public virtual DateTime timetable_checkout_begin { get; set; }

        public virtual DateTime timetable_checkout_end { get; set; }

        /// <summary>
        /// name(start-end), in GlobaVaribles.TimeFormatStr.
        /// </summary>
        public virtual string timetabledesc
        {
            get
            {
                // Both times use the shared format string; with name Day, 08:00 and 17:00 and a
                // format showing hours and minutes this gives Day(08:00-17:00). A null name leaves
                // the part before the bracket empty.
                return string.Format("{0}({1}-{2})", timetable_name, timetable_start.ToString(GlobaVaribles.TimeFormatStr), timetable_end.ToString(GlobaVaribles.TimeFormatStr));
            }
        }

        public override string ToString()
        {
            return timetabledesc;
        }
    }
}
