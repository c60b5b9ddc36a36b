/*
 * Holds one attendance report row: an employee, date, department, week, shift and check text,
 * worked time and a sign field, all settable.
 */
namespace VALLATO.UI.Report.AttendanceReport
{
    using System;
    using VALLATO.Entities.HR;

    public class AttendanceCard
    {
        public Employee employee { get; set; }

        public DateTime attDate { get; set; }

        public string department { get; set; }

        public string week { get; set; }

        public string shiftInfo { get; set; }

        public string checkInfo { get; set; }

        public decimal worktime { get; set; }

        public string sign { get; set; }

        /// <summary>
        /// Properties start at their defaults (null, DateTime.MinValue, zero) until the caller sets
        /// them.
        /// </summary>
        public AttendanceCard()
        {
        }
    }
}
