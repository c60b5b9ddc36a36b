/*
 * These are business-layer tests run against the test database. They create employees with zones
 * and salary rows, delete departments and see where their employees go, and work out the default
 * company's pay periods for weekly, fortnightly and monthly cycles. They also sum exception days
 * by pay code, match dates against each holiday cycle type, and queue employee changes for the
 * push server and the Android zone sync. Results are read back through the BLL, or checked row by
 * row with raw SQL through Count. The department and auto-sync tests change shared stored settings
 * and set them back in finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.DAL.HR;
using VALLATO.DAL.Terminal;
using VALLATO.DAL.WDMS;
using VALLATO.DataSync;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using Xunit;

namespace VALLATO.Tests
{
    public class BusinessTests
    {
        public BusinessTests()
        {
            // xUnit builds a new BusinessTests for every test, so this runs before each one.
            TestDatabase.Use();
        }

        /// <summary>
        /// Runs a count query whose :id parameter is bound from the Hashtable key "id", and returns
        /// the integer CreateResultSQLQuery gives back.
        /// </summary>
        private static int Count(string sql, int id)
        {
            Hashtable p = new Hashtable();
            p.Add("id", id);
            return new EmployeeDAL().CreateResultSQLQuery(sql, p);
        }

        private static Zone NewZone(string name)
        {
            // The Android sync test later picks its single queue row by zone.clientID, so each
            // zone needs a clientID that no other queued zone shares.
            Zone zone = new Zone { zoneName = name, clientID = ZKProtoCommon.Getlong(1, long.MaxValue) };
            new ZoneDAL().Create(zone);
            return zone;
        }

        [Fact]
        public void EmployeeIsCreatedAndUpdatedWithZonesAndSalaryInfo()
        {
            Zone first = NewZone("emp zone 1"), second = NewZone("emp zone 2");
            Employee emp = new Employee { emp_pin = "5001", emp_Name = new EmployeeName { emp_firstname = "Ann", emp_lastname = "Lee" } };
            emp.zoneList.Add(first);
            emp.empSalaryInfo.Add(new EmpSalaryInfo { employee = emp, bank = "First bank" });
            EmployeeBLL bll = new EmployeeBLL();
            Assert.Equal(ErrorCode.SUCCESS, bll.CreateEmployee(emp));
            // CreateEmployee fills the numeric pin from the text emp_pin, so "5001" gives 5001. It
            // also sets emp.id, which the row counts below rely on.
            Assert.Equal(5001, emp.pin);
            Assert.Equal(1, Count("select count(*) from att_employee_zone where employee_id=:id", emp.id));
            Assert.Equal(1, Count("select count(*) from hr_emp_salaryInfo where employee_id=:id", emp.id));

            // The update both changes existing data (the first name, the bank of the one salary
            // row) and adds a zone. The read-back then expects two zones and exactly one salary
            // row carrying the new bank.
            emp.emp_Name.emp_firstname = "Anna";
            emp.zoneList.Add(second);
            emp.empSalaryInfo[0].bank = "Second bank";
            Assert.Equal(ErrorCode.SUCCESS, bll.UpdateEmployee(emp));
            Employee read = bll.GetEmployeeByID(emp.id);
            Assert.Equal("Anna", read.emp_Name.emp_firstname);
            Assert.Equal(2, read.zoneList.Count);
            Assert.Equal(1, Count("select count(*) from hr_emp_salaryInfo where employee_id=:id and bank='Second bank'", emp.id));
            // An id that matches no stored employee is refused with its own error code.
            Assert.Equal(ErrorCode.EMPLOYEE_ENTRY_NOT_EXISTED, bll.UpdateEmployee(new Employee { id = -5, emp_pin = "1" }));
        }

        [Fact]
        public void DeletedDepartmentsHandTheirEmployeesToTheDefaultDepartment()
        {
            DepartmentBLL bll = new DepartmentBLL();
            Department fallback = bll.GetDefaultDepartment();
            // The default department is made only when the database has none; it takes the next
            // code from GetMaxCode.
            if (fallback == null)
            {
                fallback = new Department { dept_code = bll.GetMaxCode(), dept_name = "Default", defaultDepartment = 1 };
                Assert.Equal(ErrorCode.Success, bll.CreateDepartment(fallback));
            }
            int code = bll.GetMaxCode();
            Department closing = new Department { dept_code = code, dept_name = "Closing" };
            Assert.Equal(ErrorCode.Success, bll.CreateDepartment(closing));
            // GetMaxCode gives the next free code: once a department is stored with code (say 7),
            // it returns code + 1 (8).
            Assert.Equal(code + 1, bll.GetMaxCode());
            // A second department with a code already in use is refused, even under another name.
            Assert.Equal(ErrorCode.DeptCodeExisted, bll.CreateDepartment(new Department { dept_code = code, dept_name = "Twin" }));
            Employee emp = new Employee { emp_pin = "5101", emp_Name = new EmployeeName { emp_firstname = "Moved" }, department = closing };
            Assert.Equal(ErrorCode.SUCCESS, new EmployeeBLL().CreateEmployee(emp));

            // The id list is comma-separated. The non-numeric "x" entry is not counted, so the
            // result is the one department actually deleted.
            Assert.Equal(1, bll.DeleteMulitDepartment(closing.id + ",x"));
            Assert.Null(bll.GetDepartmentByID(closing.id));
            // The employee of the deleted department now belongs to the default one.
            Assert.Equal(fallback.id, new EmployeeBLL().GetEmployeeByID(emp.id).department.id);
        }

        [Fact]
        public void DeletingTheDefaultDepartmentTogetherWithAnotherLeavesTheirEmployeesWithoutADepartment()
        {
            DepartmentBLL bll = new DepartmentBLL();
            // The stored default steps aside for one made here, and takes its place again at the end.
            Department stored = bll.GetDefaultDepartment();
            if (stored != null)
            {
                stored.defaultDepartment = 0;
                Assert.Equal(ErrorCode.Success, bll.UpdateDepartment(stored));
            }
            try
            {
                Department head = new Department { dept_code = bll.GetMaxCode(), dept_name = "Head office", defaultDepartment = 1 };
                Assert.Equal(ErrorCode.Success, bll.CreateDepartment(head));
                Department branch = new Department { dept_code = bll.GetMaxCode(), dept_name = "Branch" };
                Assert.Equal(ErrorCode.Success, bll.CreateDepartment(branch));
                Employee emp = new Employee { emp_pin = "5102", emp_Name = new EmployeeName { emp_firstname = "Branch" }, department = branch };
                Assert.Equal(ErrorCode.SUCCESS, new EmployeeBLL().CreateEmployee(emp));

                // Both go: the branch's employee cannot be handed to the head office, which goes too.
                Assert.Equal(2, bll.DeleteMulitDepartment(branch.id + "," + head.id));
                // With the default department deleted as well, the employee is left with
                // department_id null rather than being moved.
                Assert.Equal(1, Count("select count(*) from hr_employee where id=:id and department_id is null", emp.id));
            }
            finally
            {
                // Only a default that existed before the test is restored.
                if (stored != null)
                {
                    stored.defaultDepartment = 1;
                    bll.UpdateDepartment(stored);
                }
            }
        }

        [Fact]
        public void PayPeriodsOfEachCycleFollowTheCompanysStartDay()
        {
            CompanyBLL bll = new CompanyBLL();
            Company company = bll.GetDefaultCompany();
            // A company is created when there is no default, so that GetDefaultCompany returns
            // one.
            if (company == null)
            {
                new CompanyDAL().Create(new Company { cmp_name = "Pay Ltd" });
                company = bll.GetDefaultCompany();
            }
            DateTime start, end;
            // Weekly, starting Monday (stored as the company screen does, weekday plus one): the
            // period counted back from Sunday 1 February 2015 is the week before the last Monday.
            company.cmp_paycycle = 2;
            company.cmp_startfrom = 2;
            Assert.Equal(ErrorCode.OK, bll.UpdateCompany(company));
            bll.GetPayPeriod("2/2015", out start, out end);
            Assert.Equal(new[] { new DateTime(2015, 1, 19), new DateTime(2015, 1, 25) }, new[] { start, end });
            // Fortnightly, starting tomorrow's weekday: the last such period ends before today.
            company.cmp_paycycle = 1;
            // DayOfWeek counts Sunday as 0, so the stored value is the weekday plus one; if
            // tomorrow is a Wednesday (3), 4 is stored.
            company.cmp_startfrom = (int)DateTime.Today.AddDays(1).DayOfWeek + 1;
            Assert.Equal(ErrorCode.OK, bll.UpdateCompany(company));
            // The overload without a period works from today. The period it finds starts on
            // tomorrow's weekday and has already ended before today.
            bll.GetPayPeriod(out start, out end);
            Assert.Equal(DateTime.Today.AddDays(1).DayOfWeek, start.DayOfWeek);
            Assert.True(end < DateTime.Today);

            company.cmp_paycycle = 0;
            // Monthly cycle, starting on day 31.
            company.cmp_startfrom = 31;
            Assert.Equal(ErrorCode.OK, bll.UpdateCompany(company));

            // Period "1/2015" starts on 31 January and ends one second before the next start.
            // February 2015 has 28 days, so the next start falls back to 28 February and the end
            // is 27 February 23:59:59.
            bll.GetPayPeriod("1/2015", out start, out end);
            Assert.Equal(new DateTime(2015, 1, 31), start);
            Assert.Equal(new DateTime(2015, 2, 27, 23, 59, 59), end);
            // The next period starts on 28 February. March has 31 days, so it ends one second
            // before 31 March.
            bll.GetPayPeriod("2/2015", out start, out end);
            Assert.Equal(new DateTime(2015, 2, 28), start);
            Assert.Equal(new DateTime(2015, 3, 30, 23, 59, 59), end);
        }

        [Fact]
        public void ExceptionDaysAreSummedByPaycode()
        {
            // Only the unpaid code sets deduct; GetUnpaidExceptionDaysByEmp below sums the days of
            // such codes.
            Paycode unpaid = new Paycode { pc_code = 951, pc_desc = "Unpaid", deduct = true };
            Paycode paid = new Paycode { pc_code = 952, pc_desc = "Paid" };
            new PaycodeDAL().BatchAddEntity(new List<object> { unpaid, paid });
            Employee emp = new Employee { emp_pin = "5201", emp_Name = new EmployeeName { emp_firstname = "Away" } };
            new EmployeeBLL().CreateEmployee(emp);
            ExceptionAssignBLL bll = new ExceptionAssignBLL();
            DateTime day = new DateTime(2026, 3, 2);
            Assert.Equal(ErrorCode.Success, bll.CreateException(new ExceptionAssign { employee = emp, paycode = unpaid, exception_date = day, starttime = day.AddHours(9), endtime = day.AddHours(18), exceptionDays = 1m }));
            Assert.Equal(ErrorCode.Success, bll.CreateException(new ExceptionAssign { employee = emp, paycode = paid, exception_date = day.AddDays(1), starttime = day.AddDays(1).AddHours(9), endtime = day.AddDays(1).AddHours(13), exceptionDays = 0.5m }));
            // A third exception on 2 March, the day of the first, is refused as a duplicate,
            // although its pay code differs and it has no start or end time.
            Assert.Equal(ErrorCode.CreateDuplicateError, bll.CreateException(new ExceptionAssign { employee = emp, paycode = paid, exception_date = day.AddHours(15), exceptionDays = 1m }));

            // Over 2 to 7 March only the 1 day of the deducting code counts; the paid half day is
            // left out.
            Assert.Equal(1m, bll.GetUnpaidExceptionDaysByEmp(emp.id, day, day.AddDays(5)));
            Assert.Equal(0.5m, bll.GetExceptionDaysByEmp(emp.id, day, day.AddDays(5), 952));
            // A range starting on 4 March leaves out the 3 March half day, giving 0.
            Assert.Equal(0m, bll.GetExceptionDaysByEmp(emp.id, day.AddDays(2), day.AddDays(5), 952));
        }

        [Fact]
        public void HolidaysOfEachCycleType()
        {
            Company company = new Company { cmp_name = "Holiday Ltd" };
            new CompanyDAL().Create(company);
            new HolidayDetailDAL().BatchAddEntity(new List<object>
            {
                new HolidayDetails { company = company, hor_code = 1, hor_name = "Fixed", hor_cycleType = (int)HolidayCycleType.FixedDate, hor_date = new DateTime(2026, 5, 1), hor_days = 2 },
                new HolidayDetails { company = company, hor_code = 2, hor_name = "Yearly", hor_cycleType = (int)HolidayCycleType.CycleYear, hor_month_cycleYear = 12, hor_day_cycleYear = 25, hor_days = 1 },
                new HolidayDetails { company = company, hor_code = 3, hor_name = "Third Monday", hor_cycleType = (int)HolidayCycleType.CycleDate, hor_month_cycleDate = 1, hor_week_cycleDate = 1, hor_weeks_cycleDate = 3, hor_days = 1 },
            });
            ScheduleBLL schedule = new ScheduleBLL(company);
            // A fixed holiday of 2 days from 1 May covers 2 May but not 3 May.
            Assert.Equal("Fixed", schedule.IsHoliday(new DateTime(2026, 5, 2)).hor_name);
            Assert.Null(schedule.IsHoliday(new DateTime(2026, 5, 3)));
            // The yearly holiday repeats on 25 December of any year, here 2031.
            Assert.Equal("Yearly", schedule.IsHoliday(new DateTime(2031, 12, 25)).hor_name);
            Assert.Null(schedule.IsHoliday(new DateTime(2031, 12, 26)));
            // Month 1, weekday 1, week 3: Mondays in January 2026 fall on the 5th, 12th and 19th.
            // So the 19th is the holiday and the 12th is not.
            Assert.Equal("Third Monday", schedule.IsHoliday(new DateTime(2026, 1, 19)).hor_name);
            Assert.Null(schedule.IsHoliday(new DateTime(2026, 1, 12)));
        }

        [Fact]
        public void NewEmployeeIsQueuedForThePushServerWhenAutoSyncIsOn()
        {
            // The setting turns on queueing for the push server. The finally block resets it to 0,
            // so the second employee below is created with it off.
            AppSettingHelper.SetConfigurations("WDMSAutoSync", "1");
            try
            {
                Employee emp = new Employee { emp_pin = "5301", emp_Name = new EmployeeName { emp_firstname = "Push", emp_lastname = "Me" }, emp_cardNumber = "777" };
                Assert.Equal(ErrorCode.SUCCESS, new EmployeeBLL().CreateEmployee(emp));
                string content = new PushqueueDAL().FindAll().Select(q => q.Content).Single(c => c.Contains("PIN=5301"));
                // The queued command is a line of tab-separated Key=Value pairs. Only the part up
                // to Stamp= is compared, so the stamp's value is not checked.
                Assert.StartsWith("userinfo add PIN=5301\tName=" + emp.emp_Name.Fullname + "\tPri=0\tPasswd=\tCard=777\tDeptCode=1\tStamp=", content);
            }
            finally
            {
                AppSettingHelper.SetConfigurations("WDMSAutoSync", "0");
            }
            new EmployeeBLL().CreateEmployee(new Employee { emp_pin = "5302", emp_Name = new EmployeeName { emp_firstname = "Quiet" } });
            // With auto sync off, no queue row names the second pin.
            Assert.DoesNotContain(new PushqueueDAL().FindAll(), q => q.Content.Contains("PIN=5302"));
        }

        [Fact]
        public void AndroidEmployeeChangeIsQueuedForItsZone()
        {
            Zone zone = NewZone("android zone");
            Employee emp = new Employee { emp_pin = "5401", emp_Name = new EmployeeName { emp_firstname = "Droid" } };
            emp.zoneList.Add(zone);
            new EmployeeBLL().CreateEmployee(emp);
            // UEmp queues the employee for the given zones and returns true here. The row found by
            // the zone's clientID carries return_flag 0 and the employee's fields as key=value
            // text.
            Assert.True(SyncQueue.UEmp(emp, emp.zoneList));
            ZKProtoSyncQueue row = new ZKProtoSyncQueueDAL().FindAll().Single(q => q.zone_clientID == zone.clientID);
            Assert.Equal(0, row.return_flag);
            Assert.Contains("emp_pin=5401", row.info);
            Assert.Contains("emp_firstname=Droid", row.info);
        }
    }
}
