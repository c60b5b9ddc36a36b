namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Attendance Summary (AttendanceReport_06): a line per day with how many of the chosen
    /// employees were present, absent, late and early, and the totals over the report.
    /// </summary>
    public class DailyAttendanceSummaryReport : AttendanceDayTableReport
    {
        public DailyAttendanceSummaryReport()
        {
            groupField = "att_date";
            listRows = false;
            columns = new[] {
                new Column("TipDate", "att_date", Kind.Date), new Column("TipDay", "weekstr"),
                new Column("TipPrensentDays", "presentDays", Kind.Days), new Column("TipAbsentDays", "absentDays", Kind.Days),
                new Column("TipLate", "lateDays", Kind.Days), new Column("TipEarly", "earlyDays", Kind.Days)
            };
        }
    }
}
