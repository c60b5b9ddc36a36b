/*
 * Holds one payroll class of a company: which days of the week count as weekend, kept as text in
 * WeekendSet, and three overtime limits for each day. The only logic is isWeekend, which tests a
 * date against WeekendSet; the limit fields are plain storage. Every member is virtual, so a
 * derived type can override any of them.
 */
using System;

namespace VALLATO.Entities.HR
{
    /// <summary>
    /// Weekend days and daily overtime limits (hours) of a company.
    /// </summary>
    [Serializable]
    public class Payclass
    {
        public virtual int id { get; set; }

        // Day numbers, Sunday 0 to Saturday 6, e.g. "6,0,".
        public virtual string WeekendSet { get; set; }

        /// <summary>
        /// The 21 limit fields follow one pattern, three per weekday from Monday to Sunday;
        /// isWeekend reads none of them.
        /// </summary>
        public virtual decimal MondayOT1Limit { get; set; }

        public virtual decimal MondayOT2Limit { get; set; }

        public virtual decimal MondayOT3Limit { get; set; }

        public virtual decimal TuesdayOT1Limit { get; set; }

        public virtual decimal TuesdayOT2Limit { get; set; }

        public virtual decimal TuesdayOT3Limit { get; set; }

        public virtual decimal WednesdayOT1Limit { get; set; }

        public virtual decimal WednesdayOT2Limit { get; set; }

        public virtual decimal WednesdayOT3Limit { get; set; }

        public virtual decimal ThursdayOT1Limit { get; set; }

        public virtual decimal ThursdayOT2Limit { get; set; }

        public virtual decimal ThursdayOT3Limit { get; set; }

        public virtual decimal FridayOT1Limit { get; set; }

        public virtual decimal FridayOT2Limit { get; set; }

        public virtual decimal FridayOT3Limit { get; set; }

        public virtual decimal SaturdayOT1Limit { get; set; }

        public virtual decimal SaturdayOT2Limit { get; set; }

        public virtual decimal SaturdayOT3Limit { get; set; }

        public virtual decimal SundayOT1Limit { get; set; }

        public virtual decimal SundayOT2Limit { get; set; }

        public virtual decimal SundayOT3Limit { get; set; }

        public virtual bool bWeekendWorkAs { get; set; }

        public virtual int WeekendWorkAs { get; set; }

        /// <summary>
        /// The company this class belongs to, held as the object rather than its id.
        /// </summary>
        public virtual Company company { get; set; }

        /// <summary>
        /// True when the day number of date (Sunday 0 to Saturday 6) appears in WeekendSet.
        /// </summary>
        public virtual bool isWeekend(DateTime date)
        {
            // A null or empty set means no day is a weekend day.
            if (string.IsNullOrEmpty(WeekendSet))
                return false;
            // Looks for the single digit of the day in the text: a Saturday gives "6", found at
            // index 0 of "6,0,", so true; a Monday gives "1", not found, so false.
            return WeekendSet.IndexOf(((int)date.DayOfWeek).ToString()) >= 0;
        }
    }
}
