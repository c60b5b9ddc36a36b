using System;
using System.Data;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.Entities.Report;
using VALLATO.Global.Core;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Flexible Schedule (AttendanceReport_22): the days worked on a flexible timetable, one row a
    /// day with its punches as Transactions shows them and the day's work, overtime, break and total
    /// time (pay codes 2, 3, 9, 1); days counted and times summed per employee and report.
    /// </summary>
    public class FlexibleScheduleReport : AttendanceTableLayout
    {
        public FlexibleScheduleReport()
        {
            AddColumn("SNO", "TipSNO", 0.5F);
            AddColumn("emp_pin", "TipJobNumber", 1F);
            AddColumn("fullname", "TipFullName", 1.4F);
            AddColumn("dept_name", "TipDepartment", 1.2F);
            AddColumn("att_date", "TipDate", 1F, CellKind.Date);
            AddColumn("day", "TipDay", 0.9F);
            AddColumn("timetable_name", "TipShiftName", 1F);
            AddColumn("remark", "Punches", 2.2F);
            AddColumn("work", "TipWork", 0.7F, CellKind.Minutes);
            AddColumn("ot1", "TipOvertime1", 0.7F, CellKind.Minutes);
            AddColumn("breaktime", "pc_break", 0.7F, CellKind.Minutes);
            AddColumn("total", "pc_total", 0.7F, CellKind.Minutes);
            AddGroup("int_pin", "TipAmount");
            totalCaption = "TipTotalAmount";
        }

        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            DataTable details = AddEmployeeColumns(new DayDetailsBLL().GetEmployeesDailyDetail(subin, templateEntity, true, false), "att_date");
            // The day sums of every day: the details pick the flexible ones.
            DataTable summary = new DaySummaryBLL().ConvertTableRowAndCol(new PaycodeBLL().GetAllPaycode(), subin, templateEntity, false);
            DataTable data = details.Clone();
            foreach (string column in new[] { "remark", "work", "ot1", "breaktime", "total" })
            {
                data.Columns.Add(column);
            }
            DataRow day = null;
            // The details come by employee pin, date and the day's order, one row per in/out pair.
            foreach (DataRow pair in details.Rows)
            {
                if (day == null || !day["employee_id"].Equals(pair["employee_id"]) || !day["att_date"].Equals(pair["att_date"]))
                {
                    day = data.Rows.Add(pair.ItemArray);
                    DataRow[] sums = summary.Select(string.Format("employee_id='{0}' and att_date='{1}'", pair["employee_id"], pair["att_date"]));
                    if (sums.Length > 0)
                    {
                        day["work"] = sums[0]["pc_2"];
                        day["ot1"] = sums[0]["pc_3"];
                        day["breaktime"] = sums[0]["pc_9"];
                        day["total"] = sums[0]["pc_1"];
                    }
                }
                AddPunch(day, pair["checkin"], "(IN)");
                AddPunch(day, pair["checkout"], "(out)");
            }
            return Number(data);
        }

        /// <summary>
        /// "08:00(IN),12:00(out),…" as in the Transactions report.
        /// </summary>
        private static void AddPunch(DataRow day, object punch, string direction)
        {
            if (string.IsNullOrEmpty(punch.ToString()))
            {
                return;
            }
            string text = Convert.ToDateTime(punch).ToString(GlobaVaribles.TimeFormatStr) + direction;
            day["remark"] = string.IsNullOrEmpty(day["remark"].ToString()) ? text : day["remark"] + "," + text;
        }
    }
}
