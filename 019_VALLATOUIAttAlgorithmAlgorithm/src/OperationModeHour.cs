/*
 * Builds one day result per employee per calendar day of the period, passing that employee's
 * punches and the workcodes and paycodes loaded once up front to the hours-mode day calculator.
 * Inactive employees and those without a hire date are skipped, and days before the hire date give
 * no result.
 */
using System;
using System.Collections.Generic;

using VALLATO.BLL.Terminal;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;

namespace VALLATO.UI.AttAlgorithm.Algorithm
{
    public class OperationModeHour: IOperationMode
    {
        public List<DayResult> DoCalculate(Company cmp,List<Employee> emps, DatePeriod Period)
        {
            DateTime Start = Period.Start;
            DateTime End = Period.End;

            DayResultHoursMode dayResultCalculator = new DayResultHoursMode();


            PunchesBLL PunchesBLL = new PunchesBLL();
            WorkcodeBLL workcodeBll = new WorkcodeBLL();
            PaycodeBLL paycodeBll=new PaycodeBLL();

            List<DayResult> drsList = new List<DayResult>();

            DayResult dr = new DayResult();

            List<Paycode> allPaycode = paycodeBll.GetAllPaycode();
            List<Workcode> allWorkcode = workcodeBll.GetAllWorkcode();

            foreach (Employee emp in emps)
            {
                if (emp.emp_active == 0) continue;
                if (emp.emp_hiredate == null) continue;

                // Punches are fetched per employee for Start to End only.
                List<Punches> punches = PunchesBLL.GetEmployeesPunches(emp, Start, End);

                TimeSpan ts = End.Date - Start.Date;
                // Both ends count: a period from the 1st to the 3rd gives ts of 2 days, so i runs
                // 0, 1, 2, three days.
                for (int i = 0; i <= ts.TotalDays; i++)
                {
                    DateTime dt = Start.Date.AddDays(i);

                    dr = new DayResult();

                    if (emp.emp_hiredate.Value.Date > dt) continue;
                    dr = dayResultCalculator.Calculate(emp, punches,dt,allWorkcode,allPaycode);
                    
                    drsList.Add(dr);
                }
            }
            return drsList;
        }
    }
}
