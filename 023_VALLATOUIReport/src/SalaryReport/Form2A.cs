namespace VALLATO.UI.Report.SalaryReport
{
    /// <summary>
    /// Form 2A (SalaryReport_10): the employees with their designation and date of joining, the
    /// pay period's days and paid days, and the month's wages: total earnings, total deductions,
    /// net pay.
    /// </summary>
    public class Form2A : PaySlipTableReport
    {
        public Form2A()
            : base(true, Designation, new Column("emp_hiredate", "TipJoinDate", false), DaysInMonth, PaidDays, TotalEarnings, TotalDeductions, NetPay)
        {
        }
    }
}
