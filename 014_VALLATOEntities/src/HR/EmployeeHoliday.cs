/*
 * Links an employee to a pay code with three decimal day amounts: HolidayDays, ValiableDays and
 * RemainingDays. Unlike its neighbours, its members use PascalCase names.
 */
using System;

namespace VALLATO.Entities.HR
{
    [Serializable]
    public class EmployeeHoliday
    {
        public virtual int Id { get; set; }

        public virtual Employee Employee { get; set; }

        public virtual Paycode Paycode { get; set; }

        public virtual decimal HolidayDays { get; set; }

        public virtual decimal ValiableDays { get; set; }

        public virtual decimal RemainingDays { get; set; }
    }
}
