using VALLATO.Entities.Report;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Total TimeCard (AttendanceReport_11): the Time Card's rounded worked time added up to a line
    /// per employee, and the grand total.
    /// </summary>
    public class TotalTimeCardReport : AttendanceDayTableReport
    {
        public TotalTimeCardReport()
        {
            groupField = "int_pin";
            listRows = false;
            columns = new[] {
                new Column("TipJobNumber", "emp_pin"), new Column("TipFullName", "Fullname"), new Column("TipCardNumber", "emp_cardNumber"),
                new Column("TipDepartment", "dept_name"), new Column("TipTotalHours", "workedMinutes", Kind.Minutes)
            };
        }

        public override object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            return GetTimeCardData(templateEntity);
        }
    }
}
