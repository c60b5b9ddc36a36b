using System;
using VALLATO.Entities.HR;

namespace VALLATO.Entities.Attendance
{
    [Serializable]
    public class ExceptionAssign
    {
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual Paycode paycode { get; set; }

        public virtual DateTime exception_date { get; set; }

        public virtual DateTime starttime { get; set; }

        public virtual DateTime endtime { get; set; }

        public virtual decimal exceptionDays { get; set; }

        /// <summary>
        /// Minutes from starttime to endtime (time of day only); an end before the start runs into
        /// the next day.
        /// </summary>
        public virtual double GetExceptionMinutes()
        {
            TimeSpan start = starttime.TimeOfDay;
            TimeSpan end = endtime.TimeOfDay;
            if (end < start)
                end = end.Add(TimeSpan.FromDays(1));
            return (end - start).TotalMinutes;
        }
    }
}
