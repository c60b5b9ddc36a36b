using System;
using System.Linq;
using VALLATO.UI.Report.AttendanceReport;
using Xunit;

namespace VALLATO.Tests
{
    /// <summary>
    /// The attendance-by-pay-code report layouts (MonthlySummary03Report, DailyTotalsReport) on the
    /// calculated week of ReportTests (ReportWeek).
    /// </summary>
    public class AttendanceLayoutTests : IClassFixture<ReportWeek>
    {
        private readonly ReportTests report;

        public AttendanceLayoutTests(ReportWeek week)
        {
            report = new ReportTests(week);
        }

        // Attendance by pay code: each employee's days with the status counted per employee and
        // over the report; a line per day adding up both employees' pay code minutes.
        [Fact]
        public void PaycodeLayoutsCountStatusesAndAddUpMinutes()
        {
            string[] status = report.Fill(new MonthlySummary03Report());
            int a = Array.IndexOf(status, "8201 | Rep.A | Department");
            Assert.Equal("11/04/2027 | Thur |  |  | A |  | 1", status[a + 4]);
            Assert.Equal("Totals |  |  |  |  | 4 | 1", status[a + 6]);
            Assert.Equal("Totals |  |  |  |  | 9 | 1", status[a + 14]);
            string[] totals = report.Fill(new DailyTotalsReport());
            Assert.Contains("11/02/2027 | Tues | 17:40 | 00:00 | 00:00 | 00:20 | 00:00 | 17:40", totals);
            Assert.Contains("Totals |  | 79:55 | 00:00 | 00:00 | 00:20 | 00:45 | 79:55", totals);
        }
    }
}
