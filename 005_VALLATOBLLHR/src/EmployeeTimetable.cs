/*
 * Plain data holder that pairs an employee with a date and the timetable that applies, exposed
 * through virtual get/set properties that have no logic of their own.
 */
using System;
using VALLATO.Entities.HR;
using VALLATO.Entities.Attendance;

namespace VALLATO.BLL.HR
{
    public class EmployeeTimetable
    {
        private Employee _emp;
        private DateTime _currentDate;
        private Timetable _timetable;

        public virtual Employee emp
        {
            get { return _emp; }
            set { _emp = value; }
        }

        public virtual DateTime currentDate
        {
            get { return _currentDate; }
            set { _currentDate = value; }
        }

        public virtual Timetable timetable
        {
            get { return _timetable; }
            set { _timetable = value; }
        }
    }
}
