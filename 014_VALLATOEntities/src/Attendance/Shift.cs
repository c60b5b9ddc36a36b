/*
 * Describes a named shift with a start date and cycle settings, plus its per-date timetable
 * entries (shift_detailsList) and the employees and departments that use it. The three lists start
 * empty, so code can add to them without a null check unless a caller replaces them with null.
 */
using System;
using System.Collections.Generic;
using VALLATO.Entities.HR;

namespace VALLATO.Entities.Attendance
{
    [Serializable]
    public class Shift
    {
        public virtual int id { get; set; }

        public virtual string shift_name { get; set; }

        // 1 = the default shift.
        public virtual int defaultShift { get; set; }

        public virtual DateTime start_date { get; set; }

        public virtual bool cycle_available { get; set; }

        public virtual int cycle_type { get; set; }

        public virtual int cycle_parameter { get; set; }

        public virtual IList<ShiftDetails> shift_detailsList { get; set; } = new List<ShiftDetails>();

        public virtual IList<EmployeeShift> employeeShiftList { get; set; } = new List<EmployeeShift>();

        public virtual IList<Department> departmentList { get; set; } = new List<Department>();
    }
}
