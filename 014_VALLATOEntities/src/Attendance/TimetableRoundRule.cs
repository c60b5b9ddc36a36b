/*
 * One rounding rule of a timetable: a range from timefrom to timeto and the roundtime that goes
 * with it; Timetable.timetable_RoundRuleList collects them.
 */
using System;

namespace VALLATO.Entities.Attendance
{
    [Serializable]
    public class TimetableRoundRule
    {
        public virtual int id { get; set; }

        public virtual Timetable timetable { get; set; }

        public virtual DateTime timefrom { get; set; }

        public virtual DateTime timeto { get; set; }

        public virtual DateTime roundtime { get; set; }
    }
}
