/*
 * Stores settings attached to a timetable with a change date, a work time limit and three numbered
 * slots, each pairing an availability flag with a minute count; Timetable.flexibleTimetableList
 * collects these rows.
 */
using System;

namespace VALLATO.Entities.Attendance
{
    [Serializable]
    public class FlexibleTimetable
    {
        public virtual int id { get; set; }

        public virtual Timetable timetable { get; set; }

        public virtual DateTime daychanged { get; set; }

        public virtual int worktimelimit { get; set; }

        public virtual bool otl1available { get; set; }

        public virtual int otl1minutes { get; set; }

        public virtual bool otl2available { get; set; }

        public virtual int otl2minutes { get; set; }

        public virtual bool otl3available { get; set; }

        public virtual int otl3minutes { get; set; }
    }
}
