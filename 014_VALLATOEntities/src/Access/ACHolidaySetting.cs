/*
 * Holds one holiday range with the access time zone tied to it; nothing here checks that
 * holidayStart precedes holidayEnd.
 */
using System;

namespace VALLATO.Entities.Access
{
    [Serializable]
    public class ACHolidaySetting
    {
        public virtual int holiday_id { get; set; }

        public virtual DateTime holidayStart { get; set; }

        public virtual DateTime holidayEnd { get; set; }

        // Column acTimezoneId.
        public virtual ACTimezone acTimezoneId { get; set; }
    }
}
