/*
 * Holds a company's attendance calculation settings: automatic scheduling, how missing check-ins
 * and check-outs are counted (each with a pay code number), minute thresholds for counting late
 * arrival or early leave as absence, late-count limits and pay days to deduct. Most settings come
 * as a flag paired with a value.
 */
using System;

namespace VALLATO.Entities.HR
{
    [Serializable]
    public class AttendanceRule
    {
        public virtual int id { get; set; }

        public virtual bool autoSchedule { get; set; }

        public virtual bool countNoCheckin { get; set; }

        public virtual bool countNoCheckout { get; set; }

        // Pay-code numbers (pc_code) booked for a missing check-in/check-out.
        public virtual int countPaycodeNoCheckin { get; set; }

        public virtual int countPaycodeNoCheckout { get; set; }

        public virtual bool countAbsentLateExceed { get; set; }

        /// <summary>
        /// Minute value paired with countAbsentLateExceed; the early counterpart below has the same
        /// shape.
        /// </summary>
        public virtual int countAbsentLateExceedMins { get; set; }

        public virtual bool countAbsentEarlyExceed { get; set; }

        public virtual int countAbsentEarlyExceedMins { get; set; }

        public virtual bool countAbsentBoth { get; set; }

        public virtual bool countAbsentPrefix { get; set; }

        public virtual bool countAbsentSuffix { get; set; }

        public virtual int hlf { get; set; }

        public virtual int srt { get; set; }

        public virtual bool countLateTimes { get; set; }

        public virtual int workTimesPerDay { get; set; }

        public virtual int exceedLateTimes { get; set; }

        public virtual decimal deductPayDays { get; set; }

        public virtual int mininumtime { get; set; }

        public virtual Company company { get; set; }
    }
}
