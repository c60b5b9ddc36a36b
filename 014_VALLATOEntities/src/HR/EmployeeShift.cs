/*
 * Assigns a shift to an employee from startDate to endDate, plus a modifyDate; both
 * Employee.employeeShiftList and Shift.employeeShiftList hold these rows.
 */
using System;
using VALLATO.Entities.Attendance;

namespace VALLATO.Entities.HR
{
    [Serializable]
    public class EmployeeShift
    {
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual Shift shift { get; set; }

        public virtual DateTime startDate { get; set; }

        public virtual DateTime endDate { get; set; }

        public virtual DateTime modifyDate { get; set; }
    }
}
