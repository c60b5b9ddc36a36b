namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Daily Total (AttendanceReport_09): a line per day with the chosen employees' worked,
    /// overtime, break, late, early and total time added up, and the totals over the report.
    /// </summary>
    public class DailyTotalsReport : AttendanceDayTableReport
    {
        public DailyTotalsReport()
        {
            groupField = "att_date";
            listRows = false;
            columns = DayMinutes;
        }
    }
}
