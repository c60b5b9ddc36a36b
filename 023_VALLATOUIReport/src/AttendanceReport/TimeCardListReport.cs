using VALLATO.Entities.Report;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// TimeCard List (AttendanceReport_19): the Time Card's rows listed by department, each with
    /// the employee, in, out, rounded in, rounded out and rounded worked time; the worked time
    /// totalled per department and over the report.
    /// </summary>
    public class TimeCardListReport : AttendanceDayTableReport
    {
        public TimeCardListReport()
        {
            groupField = "dept_code";
            groupCaption = new[] { "dept_name" };
            columns = new[] {
                new Column("TipJobNumber", "emp_pin"), new Column("TipFullName", "Fullname"), new Column("TipDate", "att_date", Kind.Date),
                new Column("TipIn", "checkin", Kind.Clock), new Column("TipOut", "checkout", Kind.Clock),
                new Column("TipRoundIn", "roundedin", Kind.Clock), new Column("TipRoundOut", "roundedout", Kind.Clock),
                new Column("TipRoundWorked", "workedMinutes", Kind.Minutes)
            };
        }

        public override object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            return GetTimeCardData(templateEntity);
        }
    }
}
