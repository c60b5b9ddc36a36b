/*
 * Carries one employee's attendance for one date: the punch times of the day, worked totals and
 * their rounded counterparts, three generic int and three string slots, and links to the work code
 * and timetable. It holds state only; no calculation is done here.
 */
using System;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;

namespace VALLATO.Entities.Attendance
{
    [Serializable]
    public class DayDetails
    {
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual DateTime att_date { get; set; }

        public virtual int sortindex { get; set; }

        /// <summary>
        /// Null means no check-in was recorded; the other punch and total fields are nullable in
        /// the same way, so readers must test HasValue before use.
        /// </summary>
        public virtual DateTime? checkin { get; set; }

        public virtual DateTime? checkout { get; set; }

        public virtual DateTime? breakin { get; set; }

        public virtual DateTime? breakout { get; set; }

        public virtual DateTime? lunchin { get; set; }

        public virtual DateTime? lunchout { get; set; }

        public virtual DateTime? hours { get; set; }

        public virtual DateTime? worked { get; set; }

        public virtual DateTime? roundedin { get; set; }

        public virtual DateTime? roundedout { get; set; }

        public virtual DateTime? roundworked { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual Workcode workcode { get; set; }

        public virtual Timetable timetable { get; set; }
    }
}
