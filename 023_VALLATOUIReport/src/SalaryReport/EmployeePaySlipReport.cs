namespace VALLATO.UI.Report.SalaryReport
{
    /// <summary>
    /// Employee pay slips (SalaryReport_01): each slip's earnings, total earnings, deductions,
    /// total deductions and net pay.
    /// </summary>
    public class EmployeePaySlipReport : PaySlipTableReport
    {
        public EmployeePaySlipReport()
            : base(false, Basic, HRA, DA, Conveyance, OT, new Column("otherEarning", "colOtherEarning"), new Column("Reimburse", "colReimburse"), TotalEarnings,
                   TDS, PT, PF, ESIC, LOP, Loan, new Column("otherDeduction", "colOtherDeduction"), TotalDeductions, NetPay)
        {
        }
    }
}
