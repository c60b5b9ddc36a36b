using System;

namespace VALLATO.BLL.HR
{
    /// <summary>
    /// One entry of an employee's schedule. detail is a HolidayDetails, an EmployeeTempShift or a
    /// ShiftDetails; callers tell them apart by the runtime type name.
    /// </summary>
    public class ScheduleDetail
    {
        public ScheduleDetail()
        {
        }

        public ScheduleDetail(DateTime date, object detail)
        {
            this.date = date;
            this.detail = detail;
        }

        /// <summary>
        /// The calendar day, without time.
        /// </summary>
        public DateTime date { get; set; }

        public object detail { get; set; }
    }
}
