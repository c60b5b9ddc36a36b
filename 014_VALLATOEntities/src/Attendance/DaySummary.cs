/*
 * Records one result per employee, date and pay code: pc_results holds that pay code's amount for
 * the day in minutes, next to the timetable used and three int and three string slots.
 */
using System;
using VALLATO.Entities.HR;

namespace VALLATO.Entities.Attendance
{
    [Serializable]
    public class DaySummary
    {
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual DateTime att_date { get; set; }

        public virtual Paycode paycode { get; set; }

        // Minutes.
        public virtual decimal pc_results { get; set; }

        public virtual Timetable timetable { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }
    }
}
