namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Daily Attendance (AttendanceReport_21): like the Daily report, a line per employee and day
    /// with the first in, the last out, the worked, late and early time and the status; no totals.
    /// </summary>
    public class DailyAttendanceSReport : AttendanceDayTableReport
    {
        public DailyAttendanceSReport()
        {
            totals = false;
            columns = new[] {
                new Column("TipJobNumber", "emp_pin"), new Column("TipFullName", "emp_Fullname"), new Column("TipDepartment", "dept_Name"),
                new Column("TipDate", "att_date", Kind.Date), new Column("TipDay", "weekstr"),
                new Column("TipCheckIn1", "checkin", Kind.Clock), new Column("TipCheckOut1", "checkout", Kind.Clock),
                new Column("TipWork", "work", Kind.Minutes), new Column("TipLate", "late", Kind.Minutes), new Column("TipEarly", "early", Kind.Minutes), new Column("colStatus", "status")
            };
        }
    }
}
