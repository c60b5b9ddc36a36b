/*
 * Adds three loans with installments, four reimbursement claims and PF shares on each stored pay
 * slip to ReportWeek's November data. It then fills the loan, reimbursement and PF statement
 * reports and matches their lines exactly. LoanWeek is an IClassFixture, so both tests read the
 * same stored data, built once for the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.BLL.Salary;
using VALLATO.Entities.Salary;
using VALLATO.UI.Report.SalaryReport;
using Xunit;

namespace VALLATO.Tests
{
    /// <summary>
    /// ReportWeek's November 2027 with loans, repayments and claims (no screen enters them), and
    /// PF shares on the two pay slips.
    /// </summary>
    public class LoanWeek : ReportWeek
    {
        public LoanWeek()
        {
            // One loan lies two months before the report month, one a month before and one after
            // it.
            LoanDetails early = new LoanDetails { empId = A, loanDate = new DateTime(2027, 9, 15) };
            LoanDetails recent = new LoanDetails { empId = B, loanDate = new DateTime(2027, 10, 20) };
            LoanDetails later = new LoanDetails { empId = A, loanDate = new DateTime(2027, 12, 1) };
            Assert.True(new LoanDetailsBLL().BatchAddLoanDetails(new List<object> { early, recent, later }));
            // The totals in the report rows are 1000 + 1200 + 1400 = 3600 for early and 500 + 700
            // = 1200 for recent. The installment column shows the one that falls in November: 1200
            // for early and 500 for recent.
            Assert.True(new LoanRepayBLL().batchAddLoanRepayment(new List<object>
            {
                new LoanRepayment { loanId = early, installmentAmount = 1000 }, new LoanRepayment { loanId = early, installmentAmount = 1200 },
                new LoanRepayment { loanId = early, installmentAmount = 1400 }, new LoanRepayment { loanId = recent, installmentAmount = 500 },
                new LoanRepayment { loanId = recent, installmentAmount = 700 }, new LoanRepayment { loanId = later, installmentAmount = 900 }
            }));
            // INV-2 is not approved, and INV-4 on Monday + 5 falls outside the range, so the
            // expected total is 250 + 120.5 = 370.5.
            Assert.True(new ReimbursementBLL().BatchAddRbsDetails(new List<object>
            {
                new ReimbursementDetails { empId = A, isApproved = true, date = Monday.AddDays(1), inovice = "INV-1", remarks = "Taxi", amount = 250 },
                new ReimbursementDetails { empId = A, isApproved = false, date = Monday.AddDays(2), inovice = "INV-2", amount = 300 },
                new ReimbursementDetails { empId = B, isApproved = true, date = Monday.AddDays(4), inovice = "INV-3", remarks = "Meal", amount = 120.5m },
                new ReimbursementDetails { empId = B, isApproved = true, date = Monday.AddDays(5), inovice = "INV-4", amount = 80 }
            }));
            // Each slip's shares come from its basic. For A's basic of 20000, EmpPF is 2400 and PF
            // is 20000 × 0.1361 = 2722, which the statement adds up to 5122.
            List<PaylsipRecords> slips = new PaylsipRecordsBLL().getAll();
            slips.ForEach(s => { s.EmpPF = s.basic * 0.12m; s.PF = s.basic * 0.1361m; });
            // The slips are written back so that the reports read the new shares from the
            // database.
            Assert.True(new PaylsipRecordsBLL().BatchUpdateEntity(slips));
        }
    }

    public class LoanLayoutTests : IClassFixture<LoanWeek>
    {
        private readonly ReportTests reports;

        public LoanLayoutTests(LoanWeek week)
        {
            // ReportTests is built around the shared fixture so that its Fill helper can be reused
            // here.
            reports = new ReportTests(week);
        }

        // The loan given in September pays its second installment in November, October's its
        // first; December's is not yet given. Claims: approved ones dated in the range only.
        [Fact]
        public void LoansAndClaimsOfTheMonthAreListedAndTotalled()
        {
            string[] loans = reports.Fill(new LoanDetailsReport());
            Assert.Contains("1 | 8201 | Rep.A | 09/15/2027 | 3600 | 1200", loans);
            Assert.Contains("2 | 8202 | Rep.B | 10/20/2027 | 1200 | 500", loans);
            // 4800 = 3600 + 1200 and 1700 = 1200 + 500; the 900 installment of the December loan
            // is not counted.
            Assert.Contains("Pay Period Totals | 4800 | 1700", loans);
            string[] claims = reports.Fill(new ReimbursementDetailsReport());
            // Only lines that carry an invoice number are compared, in order, so header and total
            // lines do not affect the check.
            Assert.Equal(new[] { "1 | 8201 | Rep.A | 11/02/2027 | INV-1 | Taxi | 250", "2 | 8202 | Rep.B | 11/05/2027 | INV-3 | Meal | 120.5" }, claims.Where(l => l.Contains("| INV-")));
            Assert.Contains("Pay Period Totals | 370.5", claims);
        }

        // PF: each slip's employee and employer shares add up to its total, summed over the report.
        [Fact]
        public void StatementTotalsTheEmployeeAndEmployerShares()
        {
            string[] pf = reports.Fill(new MonthlyPFStatementReport());
            Assert.Contains("1 | 8201 | Rep.A | 20000 | 0 | 2400 | 2722 | 5122", pf);
            // The total basic of 35000 leaves B with 15000, which gives 1800 and 2041.5 beside A's
            // 2400 and 2722.
            Assert.Contains("Pay Period Totals | 35000 | 0 | 4200 | 4763.5 | 8963.5", pf);
        }
    }
}
