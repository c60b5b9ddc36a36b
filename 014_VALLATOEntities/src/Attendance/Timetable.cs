/*
 * Defines a work timetable: its name and punch windows (held in TimetableInfo), late and early
 * tolerances, rounding settings, and child lists of flexible settings, breaks and round rules.
 * GetTimetableMins gives the shift length, preferring the stored countWorkTime and otherwise
 * deriving it from the start and end of timetable_info; ToString shows timetable_info's
 * description.
 */
using System;
using System.Collections.Generic;

namespace VALLATO.Entities.Attendance
{
    [Serializable]
    public class Timetable
    {
        public virtual int id { get; set; }

        public virtual TimetableInfo timetable_info { get; set; }

        public virtual bool timetable_flexible { get; set; }

        public virtual bool activeAdvanceSetting { get; set; }

        public virtual bool isAccessPunch { get; set; }

        public virtual bool timetable_late { get; set; }

        public virtual int timetable_latecome { get; set; }

        public virtual bool timetable_early { get; set; }

        public virtual int timetable_earlyout { get; set; }

        // Shift length in minutes.
        public virtual int countWorkTime { get; set; }

        // 1 = the default timetable.
        public virtual int defaultTimetable { get; set; }

        public virtual int timetable_color { get; set; }

        public virtual int timetable_roundtype { get; set; }

        public virtual int checkInRoundValue { get; set; }

        public virtual int checkInRoundDown { get; set; }

        public virtual int checkOutRoundValue { get; set; }

        public virtual int checkOutRoundDown { get; set; }

        public virtual IList<FlexibleTimetable> flexibleTimetableList { get; set; } = new List<FlexibleTimetable>();

        public virtual IList<Break> break_timetableList { get; set; } = new List<Break>();

        public virtual IList<TimetableRoundRule> timetable_RoundRuleList { get; set; } = new List<TimetableRoundRule>();

        /// <summary>
        /// The shift length in minutes: countWorkTime when set, otherwise the minutes from
        /// timetable_start to timetable_end (time of day only; an end at or before the start runs
        /// into the next day).
        /// </summary>
        public virtual int GetTimetableMins()
        {
            if (countWorkTime > 0)
                return countWorkTime;
            // Without timetable_info there are no times to measure, so the length is 0 instead of
            // a null-reference exception.
            if (timetable_info == null)
                return 0;
            TimeSpan start = timetable_info.timetable_start.TimeOfDay;
            TimeSpan end = timetable_info.timetable_end.TimeOfDay;
            // Example: start 22:00, end 06:00; the end is earlier, so it becomes 30:00 and the
            // result is 480 minutes. Equal times give a full day of 1440 minutes, not 0.
            if (end <= start)
                end = end.Add(TimeSpan.FromDays(1));
            // The cast drops any fractional minutes, for example from seconds in the stored times.
            return (int)(end - start).TotalMinutes;
        }

        public override string ToString()
        {
            // Returns an empty string rather than null when the info component is missing.
            return timetable_info == null ? string.Empty : timetable_info.ToString();
        }
    }
}
