namespace VALLATO.UI.Report.SalaryReport
{
    /// <summary>
    /// Register of wages (SalaryReport_14): per slip the designation, the wage rates (basic, DA),
    /// the days worked and overtime, gross wages, each deduction and the wages paid.
    /// </summary>
    public class EmployeePayslipWithAttDetailsSummery : PaySlipTableReport
    {
        public EmployeePayslipWithAttDetailsSummery()
            : base(true, Designation, Basic, DA, PresentDays, OTHours, OT, TotalEarnings, PF, ESIC, PT, TDS, LOP, Loan, TotalDeductions, NetPay)
        {
        }
    }
}
