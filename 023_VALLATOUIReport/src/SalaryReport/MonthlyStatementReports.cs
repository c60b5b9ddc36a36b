namespace VALLATO.UI.Report.SalaryReport
{
    // The four monthly statements of the pay slips (SalaryReport_03 to _06): one shape, their own
    // columns. A slip's PF and ESIC are the employer's shares, EmpPF and EmpESIC the employee's
    // (the ones its deductions count).

    /// <summary>
    /// PT statement: each slip's total earnings and professional tax.
    /// </summary>
    public class MonthlyPTStatementReport : PaySlipTableReport
    {
        public MonthlyPTStatementReport()
            : base(new string[0, 2], new[,] { { "TipTotalEarnings", "totalEarnings" }, { "colPT", "PT" } })
        {
        }
    }

    /// <summary>
    /// ESIC statement: each slip's total earnings, the employee's and the employer's ESIC and their total.
    /// </summary>
    public class MonthlyESICStatementReport : PaySlipTableReport
    {
        public MonthlyESICStatementReport()
            : base(new string[0, 2], new[,] { { "TipTotalEarnings", "totalEarnings" }, { "TipEmployeeShare", "EmpESIC" }, { "TipEmployerShare", "ESIC" } }, "EmpESIC", "ESIC")
        {
        }
    }

    /// <summary>
    /// PF statement: each slip's basic and DA (the PF wage), the employee's and the employer's PF and their total.
    /// </summary>
    public class MonthlyPFStatementReport : PaySlipTableReport
    {
        public MonthlyPFStatementReport()
            : base(new string[0, 2], new[,] { { "colBasic", "basic" }, { "colDA", "DA" }, { "TipEmployeeShare", "EmpPF" }, { "TipEmployerShare", "PF" } }, "EmpPF", "PF")
        {
        }
    }

    /// <summary>
    /// TDS statement: each slip's total earnings and the tax deducted at source.
    /// </summary>
    public class MonthlyTDSStatementReport : PaySlipTableReport
    {
        public MonthlyTDSStatementReport()
            : base(new string[0, 2], new[,] { { "TipTotalEarnings", "totalEarnings" }, { "colTDS", "TDS" } })
        {
        }
    }
}
