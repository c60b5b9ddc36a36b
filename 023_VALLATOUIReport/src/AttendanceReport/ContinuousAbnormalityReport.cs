using System;
using System.Data;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.Entities.Report;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Continuous Abnormality (AttendanceReport_07): the runs of at least ContinuousDays days in a row
    /// on which an employee has the abnormality chosen in ContinuousAbnormalitySettingForm (the pay
    /// code AbnormalityID: late, early out or absent). Weekends and holidays between two such days
    /// do not break a run. One row a run: its first and last day, its days and its time; runs
    /// counted and summed per employee and report.
    /// </summary>
    public class ContinuousAbnormalityReport : AttendanceTableLayout
    {
        public ContinuousAbnormalityReport()
        {
            AddColumn("SNO", "TipSNO", 0.5F);
            AddColumn("emp_pin", "TipJobNumber", 1F);
            AddColumn("fullname", "TipFullName", 1.4F);
            AddColumn("dept_name", "TipDepartment", 1.4F);
            AddColumn("att_date", "TipFrom", 1F, CellKind.Date);
            AddColumn("todate", "TipTo", 1F, CellKind.Date);
            AddColumn("days", "TipAmount", 0.6F, CellKind.Days);
            AddColumn("pc_results", "TipHours", 0.8F, CellKind.Minutes);
            AddGroup("int_pin", "TipTimes");
        }

        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            Company company = new CompanyBLL().GetFirstCompany();
            ScheduleBLL scheduleBll = new ScheduleBLL(company);
            DataTable days = AddEmployeeColumns(new DaySummaryBLL().GetEmployeesDailySummaryByPaycode(GenerateSubCriteria.GetSubin(templateEntity), templateEntity, templateEntity.AbnormalityID), "att_date");
            DataTable runs = days.Clone();
            runs.Columns.Add("todate", typeof(DateTime));
            runs.Columns.Add("days", typeof(int));
            runs.Columns["pc_results"].DataType = typeof(decimal);
            DataRow run = null;
            // The days come by employee pin and date.
            foreach (DataRow day in days.Rows)
            {
                DateTime date = Convert.ToDateTime(day["att_date"]);
                if (run == null || !run["employee_id"].Equals(day["employee_id"]) || !Continues(scheduleBll, company, (DateTime)run["todate"], date))
                {
                    EndRun(runs, run, templateEntity.ContinuousDays);
                    run = runs.NewRow();
                    run.ItemArray = day.ItemArray;
                    run["days"] = 0;
                    run["pc_results"] = 0m;
                }
                run["todate"] = date;
                run["days"] = (int)run["days"] + 1;
                run["pc_results"] = (decimal)run["pc_results"] + Convert.ToDecimal(day["pc_results"]);
            }
            EndRun(runs, run, templateEntity.ContinuousDays);
            return Number(runs);
        }

        private static void EndRun(DataTable runs, DataRow run, int continuousDays)
        {
            if (run != null && (int)run["days"] >= continuousDays)
            {
                runs.Rows.Add(run);
            }
        }

        /// <summary>
        /// Whether date follows last with only weekends and holidays between them.
        /// </summary>
        private static bool Continues(ScheduleBLL scheduleBll, Company company, DateTime last, DateTime date)
        {
            for (DateTime between = last.Date.AddDays(1); between < date.Date; between = between.AddDays(1))
            {
                if (!GenerateSubCriteria.isWeekend(company, between) && GenerateSubCriteria.isHoliday(scheduleBll, between) == null)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
