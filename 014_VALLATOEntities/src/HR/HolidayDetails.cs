using System;

namespace VALLATO.Entities.HR
{
    [Serializable]
    public class HolidayDetails
    {
        public virtual int id { get; set; }

        public virtual int hor_code { get; set; }

        public virtual string hor_name { get; set; }

        public virtual int hod_count { get; set; }

        public virtual int hod_count_type { get; set; }

        // HolidayCycleType: a fixed date (hor_date, hor_days days), every year (month, day)
        // or a cycle (month, week of the month, weekday).
        public virtual int hor_cycleType { get; set; }

        public virtual int hor_days { get; set; }

        public virtual DateTime? hor_date { get; set; }

        public virtual int hor_month_cycleYear { get; set; }

        public virtual int hor_day_cycleYear { get; set; }

        public virtual int hor_month_cycleDate { get; set; }

        public virtual int hor_weeks_cycleDate { get; set; }

        public virtual int hor_week_cycleDate { get; set; }

        public virtual Company company { get; set; }
    }
}
