namespace VALLATO.UI.Report.SalaryReport
{
    /// <summary>
    /// Pay slips with attendance details (SalaryReport_02): the pay period's days, present days,
    /// weekly offs, holidays, the slip's absent, LWOP and OT hours, paid days, then the earnings,
    /// totals and net pay.
    /// </summary>
    public class EmployeePayslipWithAttDetails : PaySlipTableReport
    {
        public EmployeePayslipWithAttDetails()
            : base(true, DaysInMonth, PresentDays, new Column("weeklyOffs", "TipWeeklyOffs"), new Column("holidays", "Holidays"), new Column("AbsentDays", "TipAbsentDays"),
                   new Column("LWOPDays", "TipLWOPDays"), PaidDays, OTHours, Basic, HRA, DA, Conveyance, OT, TotalEarnings, TotalDeductions, NetPay)
        {
        }
    }
}
