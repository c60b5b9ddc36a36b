using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL.HR;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Log;

namespace VALLATO.BLL.HR
{
    /// <summary>
    /// Works out what an employee is scheduled for on each day. Per day, in this order:
    /// 1. the employee's temporary shifts on that day (EmployeeTempShift), which replace the plan
    ///    even on a holiday (the calculation turns a holiday with a temporary shift into a work day);
    /// 2. the company holiday (HolidayDetails) that falls on the day;
    /// 3. the shift details (ShiftDetails, one per timetable) of the employee's shift for that day,
    ///    or of the department's shift when the employee has no shift assigned for the day.
    /// A day with none of these has no entry. The holiday rules match the attendance calculation's
    /// DayTypeHelper.IsHoliday.
    /// </summary>
    public class ScheduleBLL
    {
        private Company company;
        private List<HolidayDetails> holidays;
        private HolidayDetailDAL holidayDetailDAL;
        private EmployeeShiftDAL employeeShiftDAL;
        private EmployeeTempShiftDAL employeeTempShiftDAL;
        private DepartmentDAL departmentDAL;

        /// <summary>
        /// The company's holidays are read once here; a null company has none.
        /// </summary>
        public ScheduleBLL(Company company)
        {
            this.company = company;
            holidayDetailDAL = new HolidayDetailDAL();
            employeeShiftDAL = new EmployeeShiftDAL();
            employeeTempShiftDAL = new EmployeeTempShiftDAL();
            departmentDAL = new DepartmentDAL();
            holidays = GetCompanyHolidays();
        }

        /// <summary>
        /// The first of the company's holidays (by id) that covers the date, or null.
        /// </summary>
        public HolidayDetails IsHoliday(DateTime date)
        {
            DateTime day = date.Date;
            foreach (HolidayDetails holiday in holidays)
            {
                if (IsHolidayOn(holiday, day))
                {
                    return holiday;
                }
            }
            return null;
        }

        /// <summary>
        /// The schedule of every day from from to to (dates only, both included), in date order;
        /// a day can have several entries (several timetables). Empty on error.
        /// </summary>
        public List<ScheduleDetail> GetEmployeeSchedule(Employee employee, DateTime from, DateTime to)
        {
            List<ScheduleDetail> result = new List<ScheduleDetail>();
            DateTime first = from.Date;
            DateTime last = to.Date;
            if (employee == null || last < first)
            {
                return result;
            }
            try
            {
                List<EmployeeTempShift> tempShifts = GetTempShifts(employee.id, first, last);
                List<EmployeeShift> employeeShifts = GetEmployeeShifts(employee.id, first, last);
                Shift departmentShift = null;
                bool departmentShiftRead = false;

                for (DateTime day = first; day <= last; day = day.AddDays(1))
                {
                    List<EmployeeTempShift> dayTempShifts = tempShifts.FindAll(t => t.schDate.Date == day);
                    if (dayTempShifts.Count > 0)
                    {
                        dayTempShifts.ForEach(t => result.Add(new ScheduleDetail(day, t)));
                        continue;
                    }

                    HolidayDetails holiday = IsHoliday(day);
                    if (holiday != null)
                    {
                        result.Add(new ScheduleDetail(day, holiday));
                        continue;
                    }

                    Shift shift = GetEmployeeShiftOn(employeeShifts, day);
                    if (shift == null)
                    {
                        if (!departmentShiftRead)
                        {
                            departmentShift = GetDepartmentShift(employee.id);
                            departmentShiftRead = true;
                        }
                        shift = departmentShift;
                    }
                    if (shift == null)
                    {
                        continue;
                    }
                    foreach (ShiftDetails shiftDetail in GetShiftDetailsOn(shift, day))
                    {
                        result.Add(new ScheduleDetail(day, shiftDetail));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                result = new List<ScheduleDetail>();
            }
            return result;
        }

        /// <summary>
        /// Holiday rules by hor_cycleType (as HolidayTypeEdit saves them):
        /// FixedDate: hor_days days from hor_date;
        /// CycleYear: every year, hor_days days from month hor_month_cycleYear, day hor_day_cycleYear;
        /// CycleDate: hor_days days from the hor_weeks_cycleDate-th weekday hor_week_cycleDate
        /// (0 = Sunday) of month hor_month_cycleDate.
        /// </summary>
        private static bool IsHolidayOn(HolidayDetails holiday, DateTime day)
        {
            if (holiday.hor_cycleType == (int)HolidayCycleType.FixedDate)
            {
                if (!holiday.hor_date.HasValue)
                {
                    return false;
                }
                DateTime start = holiday.hor_date.Value.Date;
                return day >= start && day <= start.AddDays(holiday.hor_days - 1);
            }
            if (holiday.hor_cycleType == (int)HolidayCycleType.CycleYear)
            {
                int month = holiday.hor_month_cycleYear;
                int dayOfMonth = holiday.hor_day_cycleYear;
                // A date the year does not have (29 February) is no holiday that year.
                if (month < 1 || month > 12 || dayOfMonth < 1 || dayOfMonth > DateTime.DaysInMonth(day.Year, month))
                {
                    return false;
                }
                DateTime start = new DateTime(day.Year, month, dayOfMonth);
                return day >= start && day <= start.AddDays(holiday.hor_days - 1);
            }
            if (holiday.hor_cycleType == (int)HolidayCycleType.CycleDate)
            {
                // The day is a holiday when it or one of the hor_days - 1 days before it is the
                // rule's start day.
                for (DateTime d = day.AddDays(-holiday.hor_days + 1); d <= day; d = d.AddDays(1))
                {
                    if (holiday.hor_month_cycleDate == d.Month
                        && holiday.hor_week_cycleDate == (int)d.DayOfWeek
                        && holiday.hor_weeks_cycleDate == DateTimeExtendMethod.WeekOfMonth(d))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private List<HolidayDetails> GetCompanyHolidays()
        {
            if (company == null)
            {
                return new List<HolidayDetails>();
            }
            string hql = " from HolidayDetails h where h.company.id=:company_id order by h.id ";
            Hashtable ht = new Hashtable();
            ht.Add("company_id", company.id);
            try
            {
                return new List<HolidayDetails>(holidayDetailDAL.GetEntities(hql, ht));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return new List<HolidayDetails>();
            }
        }

        /// <summary>
        /// The employee's temporary shifts in the range, with timetable and paycode loaded.
        /// </summary>
        private List<EmployeeTempShift> GetTempShifts(int employee_id, DateTime first, DateTime last)
        {
            string hql = " select t from EmployeeTempShift t left join fetch t.employee left join fetch t.timetable left join fetch t.paycode "
                + " where t.employee.id=:employee_id and t.schDate>=:first and t.schDate<:after order by t.schDate, t.id ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            ht.Add("first", first);
            ht.Add("after", last.AddDays(1));
            return new List<EmployeeTempShift>(employeeTempShiftDAL.GetEntities(hql, ht));
        }

        /// <summary>
        /// The employee's shift assignments that overlap the range, each shift with its details
        /// and their timetables loaded.
        /// </summary>
        private List<EmployeeShift> GetEmployeeShifts(int employee_id, DateTime first, DateTime last)
        {
            string hql = " select distinct es from EmployeeShift es join fetch es.shift s left join fetch s.shift_detailsList sd left join fetch sd.timetable "
                + " where es.employee.id=:employee_id and es.startDate<:after and es.endDate>=:first ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            ht.Add("first", first);
            ht.Add("after", last.AddDays(1));
            // The fetch join repeats an assignment once per shift detail.
            return employeeShiftDAL.GetEntities(hql, ht).GroupBy(es => es.id).Select(g => g.First()).ToList();
        }

        /// <summary>
        /// The shift of the assignment covering the day; when several do, the one that starts
        /// last (then the one modified last) wins.
        /// </summary>
        private static Shift GetEmployeeShiftOn(List<EmployeeShift> employeeShifts, DateTime day)
        {
            EmployeeShift assignment = employeeShifts
                .Where(es => es.shift != null && es.startDate.Date <= day && es.endDate.Date >= day)
                .OrderByDescending(es => es.startDate)
                .ThenByDescending(es => es.modifyDate)
                .ThenByDescending(es => es.id)
                .FirstOrDefault();
            return assignment == null ? null : assignment.shift;
        }

        /// <summary>
        /// The shift of the employee's department, with its details and their timetables; null
        /// when the employee has no department or the department no shift.
        /// </summary>
        private Shift GetDepartmentShift(int employee_id)
        {
            string hql = " select e.department.id from Employee e where e.id=:employee_id ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            object[] row = departmentDAL.GetMainFields(hql, ht).FirstOrDefault();
            if (row == null || row.Length == 0 || row[0] == null)
            {
                return null;
            }

            hql = " select distinct d from Department d left join fetch d.shift s left join fetch s.shift_detailsList sd left join fetch sd.timetable where d.id=:dept_id ";
            ht = new Hashtable();
            ht.Add("dept_id", Convert.ToInt32(row[0]));
            Department department = departmentDAL.GetEntities(hql, ht).FirstOrDefault();
            return department == null ? null : department.shift;
        }

        /// <summary>
        /// The details of the shift that fall on the day. The details of a shift are one cycle of
        /// calendar days from start_date (shift_date = start_date + n, as SystemInitialization
        /// saves the default shift: 7 days from a Monday, null timetable on days off).
        /// Without a cycle (cycle_available false) a detail applies on its own date only. With a
        /// cycle, the cycle repeats every cycle_parameter units of cycle_type (ShiftCycleType Day,
        /// Week or Month), made long enough to hold every detail, and a day takes the detail at
        /// the same distance from start_date as the day is from the start of its cycle.
        /// </summary>
        private static List<ShiftDetails> GetShiftDetailsOn(Shift shift, DateTime day)
        {
            List<ShiftDetails> details = shift.shift_detailsList == null
                ? new List<ShiftDetails>()
                : shift.shift_detailsList.Where(d => d != null).ToList();
            if (details.Count == 0)
            {
                return details;
            }

            DateTime target = day;
            if (shift.cycle_available)
            {
                DateTime firstDetail = details.Min(d => d.shift_date.Date);
                DateTime lastDetail = details.Max(d => d.shift_date.Date);
                DateTime anchor = shift.start_date.Date;
                // Details saved before start_date (or no start_date) move the cycle's start back.
                if (anchor == DateTime.MinValue || anchor > firstDetail)
                {
                    anchor = firstDetail;
                }
                DateTime cycleStart = GetCycleStart(shift, anchor, lastDetail, day);
                target = anchor.AddDays((day - cycleStart).Days);
            }
            return details.Where(d => d.shift_date.Date == target).OrderBy(d => d.id).ToList();
        }

        /// <summary>
        /// The start of the cycle the day is in; cycles follow each other from anchor in both
        /// directions.
        /// </summary>
        private static DateTime GetCycleStart(Shift shift, DateTime anchor, DateTime lastDetail, DateTime day)
        {
            int count = Math.Max(shift.cycle_parameter, 1);
            if (shift.cycle_type == (int)ShiftCycleType.Month)
            {
                while (anchor.AddMonths(count) <= lastDetail)
                {
                    count++;
                }
                int months = (day.Year - anchor.Year) * 12 + day.Month - anchor.Month;
                while (anchor.AddMonths(months) > day)
                {
                    months--;
                }
                while (anchor.AddMonths(months + 1) <= day)
                {
                    months++;
                }
                return anchor.AddMonths(FloorDiv(months, count) * count);
            }

            int unit = shift.cycle_type == (int)ShiftCycleType.Week ? 7 : 1;
            int length = count * unit;
            int span = (lastDetail - anchor).Days + 1;
            if (length < span)
            {
                length = (span + unit - 1) / unit * unit;
            }
            return anchor.AddDays(FloorDiv((day - anchor).Days, length) * length);
        }

        /// <summary>
        /// Division rounding down, also for negative values (days before the anchor).
        /// </summary>
        private static int FloorDiv(int value, int divisor)
        {
            int quotient = value / divisor;
            if (value % divisor != 0 && value < 0)
            {
                quotient--;
            }
            return quotient;
        }
    }
}
