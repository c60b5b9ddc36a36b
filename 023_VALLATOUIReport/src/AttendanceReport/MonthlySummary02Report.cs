namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Monthly Performance (AttendanceReport_04): each employee's days with the worked, overtime,
    /// break, late, early and total time, totalled per employee and over the report.
    /// </summary>
    public class MonthlySummary02Report : AttendanceDayTableReport
    {
        public MonthlySummary02Report()
        {
            groupField = "pin";
            groupCaption = EmployeeCaption;
            columns = DayMinutes;
        }
    }
}
