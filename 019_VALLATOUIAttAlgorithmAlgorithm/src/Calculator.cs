/*
 * Splits the employees by operation mode, runs each group through its own mode calculator over one
 * date period, and merges the resulting detail and summary lists into a single DayResult. In both
 * merged lists, salary-mode rows come before hours-mode rows.
 */
using System;
using System.Collections.Generic;
using VALLATO.Entities.HR;
using VALLATO.Entities.Attendance;
using VALLATO.Global.Core;

namespace VALLATO.UI.AttAlgorithm.Algorithm
{
    public class Calculator
    {
        public static DayResult Calculate(List<Employee> emps, DateTime dtStart, DateTime dtEnd)
        {
            DayResult ret = new DayResult();
            // Only the salary and hours modes are picked up; an employee with any other operation
            // mode is left out of the result entirely.
            List<Employee> empsSalaryMode = emps.FindAll(emp => emp.emp_operationmode == (int)OperationMode.Salary);
            List<Employee> empsHoursMode = emps.FindAll(emp => emp.emp_operationmode == (int)OperationMode.Hours);

            IOperationMode huorModel = new OperationModeHour();
            IOperationMode salaryModel = new OperationModeSalary();

            // CalEmps fetches the default company on every call, so this pair of calls runs that
            // lookup twice.
            List<DayResult> salaryRets = CalEmps(empsSalaryMode, dtStart, dtEnd, salaryModel);
            List<DayResult> hoursRets = CalEmps(empsHoursMode, dtStart, dtEnd, huorModel);
            // These assignments replace the lists made by DayResult's field initialisers before
            // anything is merged into them.
            ret.list_daydetails = new List<DayDetails>();
            ret.list_daysummary = new List<DaySummary>();

            salaryRets.ForEach(salaryRet =>
            {
                ret.list_daydetails.AddRange(salaryRet.list_daydetails);
                ret.list_daysummary.AddRange(salaryRet.list_daysummary);
            });

            hoursRets.ForEach(hoursRet =>
            {
                ret.list_daydetails.AddRange(hoursRet.list_daydetails);
                ret.list_daysummary.AddRange(hoursRet.list_daysummary);
            });
            return ret;
        }
        /// <summary>
        /// Wraps the two dates in a DatePeriod and passes it to the mode's DoCalculate, along with
        /// the company that CompanyBLL reports as default. The dates go through exactly as given.
        /// </summary>
        private static List<DayResult> CalEmps(List<Employee> emps,DateTime dtStart, DateTime dtEnd, IOperationMode iModel)
        {
            Company defcmp = new Company();
            VALLATO.BLL.HR.CompanyBLL cmpBLL = new VALLATO.BLL.HR.CompanyBLL();
            defcmp = cmpBLL.GetDefaultCompany();
            DatePeriod period = new DatePeriod();
            period.Start = dtStart;
            period.End = dtEnd;
            return iModel.DoCalculate(defcmp,emps, period);
        }
    }
}
