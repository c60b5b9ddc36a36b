using System.Data;
using VALLATO.BLL.Attendance;
using VALLATO.Entities.Report;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Absence (AttendanceReport_14): the absent days (pay code 8) of each employee with the shift and
    /// the absent time; days counted and time summed per employee and report.
    /// </summary>
    public class AbsenceReport : AttendanceTableLayout
    {
        public AbsenceReport()
        {
            AddColumn("SNO", "TipSNO", 0.5F);
            AddColumn("emp_pin", "TipJobNumber", 1F);
            AddColumn("fullname", "TipFullName", 1.4F);
            AddColumn("dept_name", "TipDepartment", 1.4F);
            AddColumn("att_date", "TipDate", 1F, CellKind.Date);
            AddColumn("day", "TipDay", 1F);
            AddColumn("shiftdesc", "TipShiftName", 1.6F);
            AddColumn("pc_results", "TipHours", 0.8F, CellKind.Minutes);
            AddGroup("int_pin", "TipAmount");
            totalCaption = "TipTotalAmount";
        }

        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            DataTable data = AddEmployeeColumns(new DaySummaryBLL().GetEmployeeAbsent(GenerateSubCriteria.GetSubin(templateEntity), templateEntity), "att_date");
            data.Columns.Add("shiftdesc");
            foreach (DataRow row in data.Rows)
            {
                row["shiftdesc"] = ShiftText(row);
            }
            return data;
        }
    }
}
