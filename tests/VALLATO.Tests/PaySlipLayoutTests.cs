using System.Collections.Generic;
using VALLATO.BLL.Salary;
using VALLATO.Entities.Salary;
using VALLATO.UI.Report.SalaryReport;
using Xunit;

namespace VALLATO.Tests
{
    public class PaySlipLayoutTests : IClassFixture<ReportWeek>
    {
        private readonly ReportWeek week;

        public PaySlipLayoutTests(ReportWeek week)
        {
            this.week = week;
        }

        // With attendance details, A's four present days of the calculated week and the 30 days of
        // November less the absent day (B: less two LWOP days), summed per department and report;
        // the yearly summary adds A's December slip to November's.
        [Fact]
        public void PaySlipLayoutsCountAttendanceAndSumTheYear()
        {
            ReportTests report = new ReportTests(week);
            string[] slips = report.Fill(new EmployeePayslipWithAttDetails());
            Assert.Contains(slips, l => l.StartsWith("1 | 8201 | Rep.A | 30 | 4 | 0 | 0 | 1 | 0 | 29 | 0 | 20000 |"));
            Assert.Contains(slips, l => l.StartsWith("2 | 8202 | Rep.B | 30 | 5 | 0 | 0 | 0 | 2 | 28 |"));
            Assert.Contains("Department Totals |  | 9 | 0 | 0 | 1 | 2 | 57 | 0 | 35000 | 0 | 0 | 0 | 0 | 0 | 0 | 48466.67", slips);

            Assert.True(new PaylsipRecordsBLL().BatchAddEntity(new List<PaylsipRecords> { new PaylsipRecords { empId = week.A, month = "12/2027", basic = 20000, OTHours = 3, OTPerHour = 150, TotalOT = 450, netPay = 20450 } }));
            string[] year = report.Fill(new YealyPayslipSummaryReport());
            Assert.Contains(year, l => l.StartsWith("1 | 8201 | Rep.A | 40000 | 0 | 0 | 0 | 450 |") && l.EndsWith("| 48716.67"));
            Assert.Contains(year, l => l.StartsWith("Totals | 55000 |") && l.EndsWith("| 68916.67"));
        }
    }
}
