/*
 * Assigns a timetable to one date of a shift; timetable_paycode holds a pay code number beside the
 * paycode_available flag.
 */
using System;

namespace VALLATO.Entities.Attendance
{
    [Serializable]
    public class ShiftDetails
    {
        public virtual int id { get; set; }

        public virtual Shift shift { get; set; }

        public virtual DateTime shift_date { get; set; }

        public virtual Timetable timetable { get; set; }

        public virtual bool paycode_available { get; set; }

        // Pay-code number (pc_code).
        public virtual int timetable_paycode { get; set; }
    }
}
