/*
 * Runs the salary-mode calculation. Paycodes, optional workcodes, the company's holidays,
 * attendance rules, OT settings, exceptions and punches are loaded once for the whole group. Then,
 * for each active employee with a hire date, the salary-mode calculator gets each day of the
 * period from the hire date on and returns one result per day. The notification queue is cleared
 * before the loop and published after it, so the mail sent holds events queued since this run
 * began.
 */
using System;
using System.Collections.Generic;

using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.BLL.Terminal;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.AttAlgorithm.EmailNotify;




namespace VALLATO.UI.AttAlgorithm.Algorithm
{
    public class OperationModeSalary:IOperationMode
    {
        public List<DayResult> DoCalculate(Company cmp,List<Employee> emps,DatePeriod Period)
        {
            DateTime Start = Period.Start;
            DateTime End = Period.End;

            DayResultSalaryMode dayResultCalculator = new DayResultSalaryMode();

            PunchesBLL PunchesBLL = new PunchesBLL();
            WorkcodeBLL workcodeBll = new WorkcodeBLL();
            PaycodeBLL paycodeBll = new PaycodeBLL();
            CompanyBLL companyBll = new CompanyBLL();
            ScheduleBLL schedBll = new ScheduleBLL(cmp);
            ExceptionAssignBLL exceptBLL = new ExceptionAssignBLL();


            List<DayResult> drsList = new List<DayResult>();

            DayResult dr = new DayResult();

            List<Paycode> allPaycode = paycodeBll.GetAllPaycode();
            List<Workcode> allWorkcode = new List<Workcode>();
            // Workcodes are loaded only when the showWorkCode setting check succeeds; otherwise
            // the calculator receives an empty list.
            if (AppSettingHelper.GetAppSetElement("showWorkCode", "1"))
            {
                allWorkcode = workcodeBll.GetAllWorkcode();
            }
            List<HolidayDetails> holidays = companyBll.GetCompanyHolidayByCompanyID(cmp.id);
            List<AttendanceRule> attRules= companyBll.GetCompanyAttendanceRule(cmp.id);
            List<Payclass> OTSetting = companyBll.GetCompanyOTSetting(cmp.id);
            List<ExceptionAssign> excepts = exceptBLL.GetExceptions(emps, Period.Start, Period.End);

            // Punches are fetched from one day before Start through one day after End, so the
            // calculator also sees punches on the days adjoining the period.
            List<Punches> punches = PunchesBLL.GetEmployeesPunches(emps, Start.AddDays(-1), End.AddDays(1));

            Notification.RemoveAllEvent();

            foreach (Employee emp in emps)
            {
                if (emp.emp_active == 0) continue;
                if (emp.emp_hiredate == null) continue;

                List<ScheduleDetail> empScheds=schedBll.GetEmployeeSchedule(emp, Start, End);
                // Each employee's punches and exceptions are filtered by id from the lists loaded
                // once for the whole group.
                List<Punches>_punches = punches.FindAll(punch => punch.employee.id == emp.id);
                // Created fresh per employee and passed by ref across that employee's days, so
                // whatever the calculator leaves in it carries from one day to the next but never
                // to another employee.
                List<Punches> remainPunches = new List<Punches>();

                List<ExceptionAssign> empExcepts = excepts.FindAll(except => except.employee.id == emp.id);

                TimeSpan ts = End.Date - Start.Date;
                for (int i = 0; i <= ts.TotalDays; i++)
                {
                    DateTime dt = Start.Date.AddDays(i);

                    if (emp.emp_hiredate.Value.Date <= dt.Date)
                    {
                        dr = new DayResult();
                        if (emp.emp_hiredate.Value.Date > dt) continue;

                        dr = dayResultCalculator.Calculate(cmp,emp,_punches,dt,allWorkcode,allPaycode,Period,empScheds,attRules,OTSetting,holidays,empExcepts,ref remainPunches);
                        drsList.Add(dr);
                    }
                }
            }

            Notification.Publish();

            return drsList;
        }
    }
}
