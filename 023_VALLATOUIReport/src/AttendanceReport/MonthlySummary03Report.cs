namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Basic Monthly Status (AttendanceReport_05): each employee's days with the first in, the last
    /// out and the status, the present and absent days counted per employee and over the report.
    /// </summary>
    public class MonthlySummary03Report : AttendanceDayTableReport
    {
        public MonthlySummary03Report()
        {
            groupField = "pin";
            groupCaption = EmployeeCaption;
            columns = new[] {
                new Column("TipDate", "att_date", Kind.Date), new Column("TipDay", "weekstr"),
                new Column("TipCheckIn1", "checkin", Kind.Clock), new Column("TipCheckOut1", "checkout", Kind.Clock), new Column("colStatus", "status"),
                new Column("TipPrensentDays", "presentDays", Kind.Days), new Column("TipAbsentDays", "absentDays", Kind.Days)
            };
        }
    }
}
