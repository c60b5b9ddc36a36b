/*
 * Builds the monthly payslip records for a group of employees from attendance summaries, unpaid
 * leave, loan repayments, reimbursements and each employee's salary structure. Calculate loads the
 * pay period and all period-wide data once, then for each employee finds or creates a record,
 * totals overtime and absence, evaluates payroll items, fills the record and calls its own
 * Calculate. Records that already existed are returned in updatelist and new ones in newlist, so
 * the caller decides how to save them. The BLL instances are static and shared by every call.
 */
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.BLL.Salary;
using VALLATO.BLL.Salary.SalarySettingsSetup;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Entities.Salary;
using System;
using System.Collections.Generic;

namespace VALLATO.UI.Salary
{
    public class PaySlipCalculator
    {
        /// <summary>
        /// These BLL objects are created once and reused by all calls to Calculate.
        /// </summary>
        static CompanyBLL cmpBLL = new CompanyBLL();
        static DaySummaryBLL dsbll = new DaySummaryBLL();
        static PaylsipRecordsBLL prbll = new PaylsipRecordsBLL();
        static SalaryStructureBLL ssbll = new SalaryStructureBLL();
        static ExceptionAssignBLL ExceptBLL = new ExceptionAssignBLL();
        static LoanRepayBLL RepaymentBLL = new LoanRepayBLL();
        static ReimbursementBLL ReimburseBLL = new ReimbursementBLL();

        /// <summary>
        /// Both out lists are created before anything else, so callers get non-null lists even when
        /// -2 is returned because no default company exists; 0 is returned otherwise.
        /// </summary>
        public static int Calculate(List<Employee> employeeList,string _month, out List<PaylsipRecords> updatelist, out List<PaylsipRecords> newlist)
        {
            newlist = new List<PaylsipRecords>();
            updatelist = new List<PaylsipRecords>();
            // The month string is expected as month first and year second, split on '/'; without a
            // slash, the index [1] below throws.
            string[] date_string = _month.Split(new char[] { '/' });
            Company defaultCompany = cmpBLL.GetDefaultCompany();
            if (defaultCompany == null) { return -2; }
            // These placeholders are overwritten by GetPayPeriod.
            DateTime StartDate = DateTime.Now;
            DateTime EndDate = DateTime.Now;
            cmpBLL.GetPayPeriod(_month, out StartDate, out EndDate);

            // Summaries for every employee are loaded once and filtered per employee inside the
            // loop.
            List<DaySummary> day_summary_list = dsbll.GetEmployeesDailySummary(employeeList, StartDate, EndDate);

            List<LoanRepayment> RepaymentList = RepaymentBLL.getRepaymentByMonth(date_string[0], date_string[1]);
            List<ReimbursementDetails> RReimbursement = ReimburseBLL.GetReimbursesByPeriod(StartDate, EndDate);
            // The divisor for loss of pay is the length of the calendar month, not the pay period.
            int totalmonthdays = DateTime.DaysInMonth(int.Parse(date_string[1]), int.Parse(date_string[0]));

            foreach (Employee employee in employeeList)
            {
                PaylsipRecords paylist;
                bool existpay = false;
                // An existing record is recalculated in place; an employee with no salary
                // structure is still added to a list, either unchanged or with only empId and
                // month set.
                if (prbll.Exist(_month, employee.id, out paylist))
                {
                    existpay = true;
                }
                else
                {
                    paylist = new PaylsipRecords();
                    paylist.empId = employee;
                    paylist.month = _month;
                }

                #region get employee's salary structure
                var salaryInfo = ssbll.getSalaryInfoViaEmpDate(employee.id, new DateTime(int.Parse(date_string[1]), int.Parse(date_string[0]), 1));
                #endregion

                decimal othours = 0;
                decimal unpaidleave = 0;
                decimal absentdays = 0;
                if (day_summary_list != null)
                {
                    // The predicate also accumulates overtime and absence totals while it scans
                    // the summaries.
                    var summaryRes = day_summary_list.FindAll(item =>
                    {
                        if (item.employee.id == employee.id)
                        {
                            switch (item.paycode.pc_code)
                            {
                                case (int)PayCodeCategory.OT:
                                    // Dividing by 60 and casting to int drops partial hours, for
                                    // example 150 becomes 2.
                                    othours += (int)(item.pc_results / 60);
                                    break;
                                case (int)PayCodeCategory.Absent:
                                    // From 210 to 360 inclusive counts as half a day, above 360 as
                                    // a whole day, and below 210 as nothing; for example 300 adds
                                    // 0.5, 400 adds 1 and 200 adds 0.
                                    if (210 <= item.pc_results && item.pc_results <= 360)
                                    {
                                        absentdays += 0.5M;
                                    }
                                    else if (item.pc_results > 360)
                                    {
                                        absentdays += 1;
                                    }
                                    break;
                            }
                        }
                        if (item.employee.id != employee.id) { return false; }
                        return true;
                    });
                }

                //Get Un-Paid Leave
                unpaidleave = ExceptBLL.GetUnpaidExceptionDaysByEmp(employee.id, StartDate, EndDate);

                if (salaryInfo != null)
                {
                    // (basic + DA) / month days × (unpaid + absent days), rounded to 2 places; for
                    // example, 20000 + 10000 over 30 days with 1.5 days gives 1000 × 1.5 = 1500.
                    decimal lopPerDay = Math.Round((salaryInfo.basic + salaryInfo.DA) / totalmonthdays * (unpaidleave + absentdays), 2);
                    // Items are loaded fresh for each employee, so the formula overrides below
                    // apply to this employee only.
                    var items = new SalarySettingsBLL().GetAllItems();
                    foreach (var item in items)
                    {
                        // Items with code 1 or 4 and calculateType 0 take the employee's basic or
                        // DA as a literal formula.
                        if (item.itemCode == 1 && item.calculateType == 0)
                        {
                            item.cmpFormula = salaryInfo.basic.ToString();
                        }
                        else if (item.itemCode == 4 && item.calculateType == 0)
                        {
                            item.cmpFormula = salaryInfo.DA.ToString();
                        }
                    }
                    // Only the "PF" and "PF_Emp" results are used, and they overwrite the salary
                    // structure's values before they are copied.
                    var map = DynamicCompiler.GetValuesViaPayrollItems(items, (double)salaryInfo.AnnualCTC, lopPerDay);
                    double value = 0;
                    foreach (var item in map)
                    {
                        value = Math.Round(item.Value, 2);
                        switch (item.Key)
                        {
                            case "PF":
                                salaryInfo.PF = Convert.ToDecimal(value);
                                break;
                            case "PF_Emp":
                                salaryInfo.employerPF = Convert.ToDecimal(value);
                                break;
                        }
                    }

                    #region Calcualte
                    paylist.start = StartDate;
                    paylist.end = EndDate;
                    paylist.basic = salaryInfo.basic;
                    paylist.HRA = salaryInfo.HRA;
                    paylist.DA = salaryInfo.DA;
                    paylist.Conveyance = salaryInfo.Conveyance;
                    // Each optional component is zero when its flag is off.
                    paylist.OTPerHour = salaryInfo.calculateOT ? salaryInfo.OTPerHour : 0;
                    paylist.OTHours = othours;
                    paylist.TDS = salaryInfo.calTDS ? salaryInfo.TDS : 0;
                    paylist.EmpESIC = salaryInfo.calESIC ? salaryInfo.employerESIC : 0;
                    paylist.EmpPF = salaryInfo.calPF ? salaryInfo.employerPF : 0;
                    paylist.PT = salaryInfo.calPT ? salaryInfo.PT : 0;
                    paylist.ESIC = salaryInfo.calESIC ? salaryInfo.ESIC : 0;
                    paylist.PF = salaryInfo.calPF ? salaryInfo.PF : 0;
                    paylist.Loan = GetRepaymentByEmp(RepaymentList, employee.id);
                    paylist.Reimburse = GetReimbursesByEmp(RReimbursement, employee.id);
                    // This takes salaryInfo.LOP; the lopPerDay value computed above only feeds the
                    // item evaluation.
                    paylist.LOPPerDay = salaryInfo.calLOP ? salaryInfo.LOP : 0;
                    paylist.LWOPDays = unpaidleave;
                    paylist.AbsentDays = absentdays;

                    paylist.earnings = salaryInfo.otherEarling;
                    paylist.deductions = salaryInfo.otherDeductalbe;

                    // This runs after every field is set, because it works from the values
                    // assigned above.
                    paylist.Calculate();
                    #endregion
                }

                if (existpay)
                {
                    updatelist.Add(paylist);
                }
                else
                {
                    newlist.Add(paylist);
                }
            }

            return 0;
        }

        /// <summary>
        /// Sums installmentAmount over the repayments whose loan belongs to emp_id, and returns 0
        /// when none match.
        /// </summary>
        public static decimal GetRepaymentByEmp(List<LoanRepayment> listRepayment, int emp_id)
        {
            decimal repayment = 0;
            var list_pay = listRepayment.FindAll(p => (p.loanId.empId.id == emp_id));
            foreach (LoanRepayment ls in list_pay)
            {
                repayment += ls.installmentAmount;
            }
            return repayment;
        }
        /// <summary>
        /// Sums amount over the reimbursements for emp_id, and returns 0 when none match.
        /// </summary>
        public static decimal GetReimbursesByEmp(List<ReimbursementDetails> reimburses, int emp_id)
        {
            decimal _reimburses = 0;
            var list = reimburses.FindAll(p => (p.empId.id == emp_id));
            foreach (ReimbursementDetails ls in list)
            {
                _reimburses += ls.amount;
            }
            return _reimburses;
        }
    }
}
