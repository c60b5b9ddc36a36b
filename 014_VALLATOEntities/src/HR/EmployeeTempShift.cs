/*
 * Sets an employee's timetable for a single date (schDate) with an isTemp flag, and a pay code
 * beside a paycodeAvailable flag, the same pairing ShiftDetails uses, but per employee.
 */
using System;
using VALLATO.Entities.Attendance;

namespace VALLATO.Entities.HR
{
    [Serializable]
    public class EmployeeTempShift
    {
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual DateTime schDate { get; set; }

        public virtual bool isTemp { get; set; }

        public virtual bool paycodeAvailable { get; set; }

        public virtual Timetable timetable { get; set; }

        public virtual Paycode paycode { get; set; }
    }
}
