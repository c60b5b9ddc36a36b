/*
 * Checks the absence, exception and exception-summary report layouts on the calculated week shared
 * through the ReportWeek class fixture. The test first books two sick-leave exceptions for
 * employee B, then fills each report through a ReportTests helper on the same week and looks for
 * whole rendered lines.
 */
using System;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;
using VALLATO.UI.Report.AttendanceReport;
using Xunit;

namespace VALLATO.Tests
{
    public class AbsenceLayoutTests : IClassFixture<ReportWeek>
    {
        private readonly ReportWeek week;

        public AbsenceLayoutTests(ReportWeek week)
        {
            this.week = week;
        }

        // Absence: A's absent Thursday with its shift's nine hours, counted and summed. Exceptions:
        // B's sick day and half day, counted and summed per employee; the summary adds them up by pay code.
        [Fact]
        public void AbsencesAndExceptionsAreListedAndTotalled()
        {
            // Found by pay-code number 11, not by id.
            Paycode sick = new PaycodeBLL().GetAllPaycode().Find(p => p.pc_code == 11);
            // Day 2 gets a full day, 09:00-18:00 counted as 1, and day 4 a half day, 09:00-13:00
            // counted as 0.5: 2 exceptions and 1 + 0.5 = 1.5 days, the totals checked below.
            foreach (int day in new[] { 2, 4 })
            {
                DateTime date = ReportWeek.Monday.AddDays(day);
                Assert.Equal(ErrorCode.Success, new ExceptionAssignBLL().CreateException(new ExceptionAssign { employee = week.B, paycode = sick, exception_date = date, starttime = date.AddHours(9), endtime = date.AddHours(day == 2 ? 18 : 13), exceptionDays = day == 2 ? 1m : 0.5m }));
            }
            ReportTests report = new ReportTests(week);
            // Fill returns the report's lines, their fields joined by " | ".
            string[] absence = report.Fill(new AbsenceReport());
            Assert.Contains("1 | 8201 | Rep.A | Department | 11/04/2027 | Thursday | Default(09:00-18:00) | 09:00", absence);
            Assert.Contains("Total Days | 1 | Hours | 09:00", absence);
            string[] exceptions = report.Fill(new ExceptionReport());
            Assert.Contains("2 | 8202 | Rep.B | Department | 11/05/2027 | Friday | Sick Leave | 09:00 | 13:00 | 0.5", exceptions);
            Assert.Contains("Times | 2 | Days | 1.5", exceptions);
            string[] summary = report.Fill(new ExceptionSummaryReport());
            Assert.Contains("1 | 8202 | Rep.B | Department | Sick Leave | 2 | 1.5", summary);
        }
    }
}
