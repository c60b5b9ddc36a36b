using System.Data;
using VALLATO.BLL.Attendance;
using VALLATO.Entities.Report;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Late Come (AttendanceReport_13), laid out as Early Out: the late days (pay code 6) grouped by
    /// department and employee with the shift and the first check-in of the day; days counted and
    /// late time summed per employee, department and report.
    /// </summary>
    public class LateComeReport : AttendanceTableLayout
    {
        public LateComeReport()
        {
            AddColumn("dept_name", "TipDepartment", 1.4F);
            AddColumn("fullname", "TipFullName", 1.4F);
            AddColumn("emp_cardNumber", "TipCardNumber", 1F);
            AddColumn("emp_pin", "TipJobNumber", 1F);
            AddColumn("att_date", "TipDate", 1F, CellKind.Date);
            AddColumn("day", "TipWeek", 1F);
            AddColumn("shiftdesc", "TipShiftName", 1.6F);
            AddColumn("checkin", "TipIn", 0.8F, CellKind.Time);
            AddColumn("pc_results", "TipLate", 0.8F, CellKind.Minutes);
            AddGroup("dept_code", "TipDepartmentAmount");
            AddGroup("int_pin", "TipAmount");
            totalCaption = "TipTotalAmount";
        }

        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            DataTable data = AddEmployeeColumns(new DaySummaryBLL().GetEmployeesDailySummaryByPaycode(subin, templateEntity, 6), "att_date");
            DataTable details = new DayDetailsBLL().GetEmployeesDailyDetail(subin, templateEntity, false, false);
            data.Columns.Add("shiftdesc");
            data.Columns.Add("checkin", typeof(System.DateTime));
            foreach (DataRow row in data.Rows)
            {
                DataRow[] days = details.Select(string.Format("employee_id='{0}' and att_date='{1}'", row["employee_id"], row["att_date"]));
                if (days.Length > 0)
                {
                    row["shiftdesc"] = ShiftText(days[0]);
                    row["checkin"] = days[0]["checkin"];
                }
            }
            return data;
        }
    }
}
