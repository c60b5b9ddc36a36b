using System.Data;
using VALLATO.BLL.Attendance;
using VALLATO.Entities.Report;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Exception (AttendanceReport_16): each exception (leave) assigned to an employee in the range,
    /// with its pay code, times and days; exceptions counted and days summed per employee and report.
    /// </summary>
    public class ExceptionReport : AttendanceTableLayout
    {
        public ExceptionReport()
        {
            AddColumn("SNO", "TipSNO", 0.5F);
            AddColumn("emp_pin", "TipJobNumber", 1F);
            AddColumn("fullname", "TipFullName", 1.4F);
            AddColumn("dept_name", "TipDepartment", 1.4F);
            AddColumn("exception_date", "TipDate", 1F, CellKind.Date);
            AddColumn("day", "TipDay", 1F);
            AddColumn("exception", "TipException", 1.4F);
            AddColumn("starttime", "TipFrom", 0.8F, CellKind.Time);
            AddColumn("endtime", "TipTo", 0.8F, CellKind.Time);
            AddColumn("exceptionDays", "TipAmount", 0.6F, CellKind.Days);
            AddGroup("int_pin", "TipTimes");
        }

        /// <summary>
        /// The exceptions of the chosen employees in the range, with the pay code's name in
        /// "exception" (the language's "pc_" + name, else the name).
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            DataTable data = AddEmployeeColumns(new ExceptionAssignBLL().GetExceptions(GenerateSubCriteria.GetSubin(templateEntity), templateEntity), "exception_date");
            data.Columns.Add("exception");
            foreach (DataRow row in data.Rows)
            {
                row["exception"] = crm.GetString("pc_" + row["pc_desc"], row["pc_desc"].ToString());
            }
            return data;
        }
    }
}
