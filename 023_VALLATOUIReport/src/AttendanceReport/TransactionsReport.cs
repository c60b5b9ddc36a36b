/*
 * Builds a landscape attendance listing with one row per active selected employee per calendar day
 * of a date range. GetReportData loads the employees, their daily punch detail, assigned
 * exceptions and company holidays, and merges them into the table made by BuildReportDataTable,
 * calling setMaxValue once and increment per active employee to drive a progress bar. InitReport
 * then binds that table to the detail cells laid out in the designer and fills the localized
 * header, footer and company branding. Both progress delegates are invoked without a null check,
 * so callers must assign them before GetReportData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using VALLATO.BLL.HR;
using VALLATO.UI.Base.PopMessage;
using VALLATO.BLL.Attendance;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Entities.HR;

namespace VALLATO.UI.Report.AttendanceReport
{
    public partial class TransactionsReport : DevExpress.XtraReports.UI.XtraReport
    {
        protected Language.ResourcesManagement crm = Language.Language.GetLanguageRes();
        /// <summary>
        /// Stays null until GetReportData creates it for the first company; while it is null,
        /// isHoliday returns null.
        /// </summary>
        ScheduleBLL scheduleBll = null;
        /// <summary>
        /// Called once with the full employee count; increment is skipped for inactive employees,
        /// so progress may stop short of this maximum.
        /// </summary>
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;

        public TransactionsReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column names here are the data members bound in InitReport, so renaming one means
        /// changing both places.
        /// </summary>
        private DataTable BuildReportDataTable()
        {
            DataTable dtReport = new DataTable();
            dtReport.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("SNO",typeof(int)),
                new DataColumn("employee_id", typeof(int)),
                new DataColumn("emp_pin"),
                new DataColumn("emp_Fullname"),
                new DataColumn("dept_Name"),
                new DataColumn("designation"),
                new DataColumn("sex"),
                new DataColumn("day"),
                new DataColumn("att_date",typeof(DateTime)),
                new DataColumn("ScheduleDesc",typeof(string)),
                new DataColumn("remark")
            });
            return dtReport;
        }

        /// <summary>
        /// Returns a DataTable typed as object; its rows are ordered by employee, then by date.
        /// </summary>
        public  object GetReportData(VALLATO.Entities.Report.AttendanceReportTemplateEntity templateEntity)
        {
            Company company = new VALLATO.BLL.HR.CompanyBLL().GetFirstCompany();
            scheduleBll = new ScheduleBLL(company);
            string strEmpIDs = GenerateSubCriteria.GetSubin(templateEntity);
            List<int> empIds = new List<int>();
            if (!string.IsNullOrEmpty(strEmpIDs))
            {
                // Every comma-separated item must parse as an int, or int.Parse throws and no
                // table is returned.
                string[] strEmpIDArrays = strEmpIDs.Split(new char[] { ',' });
                for (int i = 0; i < strEmpIDArrays.Length; i++)
                {
                    empIds.Add(int.Parse(strEmpIDArrays[i]));
                }
            }
            List<VALLATO.Entities.HR.Employee> employees = new EmployeeBLL().GetSelectedEmployees(empIds);
            // The day loop runs from FromDate at midnight up to ToDate inclusive; for example,
            // From 1 Mar 08:00 to 3 Mar 00:00 gives rows for 1, 2 and 3 Mar, and a ToDate earlier
            // than that midnight gives none.
            DateTime FromDate = Convert.ToDateTime(templateEntity.FormDate);
            DateTime ToDate = Convert.ToDateTime(templateEntity.ToDate);
            DataTable dtReport = BuildReportDataTable();
            DayDetailsBLL dayDetailsBLL = new DayDetailsBLL();
            DataTable dtDailyDetail = dayDetailsBLL.GetEmployeesDailyDetail(strEmpIDs, FromDate, ToDate, false);
            List<VALLATO.Entities.Attendance.ExceptionAssign> excptionAssgineList = new ExceptionAssignBLL().GetExceptions(employees, FromDate, ToDate);
            VALLATO.Entities.Attendance.ExceptionAssign exceptionAssign;

            // Keys follow the index into strDaysAbbr and are looked up by (int)DayOfWeek, so entry
            // 0 is shown for Sunday and fewer than seven entries make the lookup throw.
            Dictionary<int, string> dayWords = new Dictionary<int, string>();
            for (int i = 0; i < GlobaVaribles.strDaysAbbr.Length; i++)
            {
                dayWords.Add(i, crm.GetString(GlobaVaribles.strDaysAbbr[i], GlobaVaribles.strDaysAbbr[i]));
            }
            // index is never reset, so the serial number runs on across all employees instead of
            // restarting at 1 for each.
            int index = 1; string checkinString = string.Empty, checkoutString = string.Empty;
            setMaxValue(employees.Count);
            foreach (VALLATO.Entities.HR.Employee employee in employees)
            {
                if (employee.emp_active != 1)
                    continue;
                // A row is added for every day, even one with no punches or schedule; those cells
                // then stay empty.
                for (DateTime beginDate = FromDate.Date; beginDate <= ToDate; beginDate = beginDate.AddDays(1))
                {
                    DataRow drRow = dtReport.NewRow();
                    drRow["emp_pin"] = employee.emp_pin;
                    drRow["emp_Fullname"] = employee.emp_Name.Fullname;
                    if (employee.department != null)
                    {
                        drRow["dept_Name"] = employee.department.dept_name;
                    }
                    drRow["att_date"] = beginDate;
                    drRow["day"] = dayWords[(int)beginDate.Date.DayOfWeek];
                    drRow["designation"] = employee.emp_title;
                    // Any gender code other than 0 or 1 leaves the sex cell empty.
                    if (employee.emp_gender == 0)
                    {
                        drRow["sex"] = "M";
                    }
                    else if (employee.emp_gender == 1)
                    {
                        drRow["sex"] = "F";
                    }
                    // beginDate always carries a midnight time, so only detail rows whose att_date
                    // has no time part match this filter.
                    DataRow[] rows = dtDailyDetail.Select("employee_id='" + employee.id.ToString() + "' and att_date='" + beginDate.ToString() + "'");
                    // Each matched row can add an IN time and an OUT time, joined by commas in row
                    // order; with an HH:mm format, two rows give
                    // "08:00(IN),12:00(out),13:00(IN),17:00(out)".
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(rows[i]["checkin"].ToString()))
                        {
                            checkinString = Convert.ToDateTime(rows[i]["checkin"].ToString()).ToString(GlobaVaribles.TimeFormatStr);
                            if (string.IsNullOrEmpty(drRow["remark"].ToString()))
                            {
                                drRow["remark"] = checkinString + "(IN)";
                            }
                            else
                            {
                                drRow["remark"] = string.Format("{0},{1}", drRow["remark"].ToString(), checkinString + "(IN)");
                            }
                        }
                        if (!string.IsNullOrEmpty(rows[i]["checkout"].ToString()))
                        {
                            checkoutString = Convert.ToDateTime(rows[i]["checkout"].ToString()).ToString(GlobaVaribles.TimeFormatStr);
                            if (string.IsNullOrEmpty(drRow["remark"].ToString()))
                            {
                                drRow["remark"] = checkoutString + "(out)";
                            }
                            else
                            {
                                drRow["remark"] = string.Format("{0},{1}", drRow["remark"].ToString(), checkoutString + "(out)");
                            }
                        }
                    }
                    // Only the first matched row decides the shift text; with no matched row it
                    // stays empty even on a holiday.
                    if (rows.Length > 0)
                    {
                        HolidayDetails holiday = isHoliday(company, beginDate);
                        // An empty timetable name means no shift that day: the holiday name wins,
                        // then the pay code of an exception assigned to this employee on this
                        // date.
                        if (string.IsNullOrEmpty(rows[0]["timetable_name"].ToString()))
                        {
                            if (holiday != null)
                            {
                                drRow["ScheduleDesc"] = holiday.hor_name;
                            }
                            else
                            {
                                // Find returns the first matching exception or null, so with
                                // duplicate exceptions on one date the first in the list is shown.
                                exceptionAssign = excptionAssgineList.Find(delegate (VALLATO.Entities.Attendance.ExceptionAssign e)
                                {
                                    return e.employee.id == employee.id && e.exception_date == beginDate.Date;
                                });
                                if (exceptionAssign != null)
                                {
                                    drRow["ScheduleDesc"] = exceptionAssign.paycode.pc_desc;
                                }
                            }
                        }
                        else
                        {
                            // The flag is compared as text ignoring case, so a boolean True,
                            // rendered as "True", also counts as flexible and shows just the name.
                            if (!string.IsNullOrEmpty(rows[0]["timetable_flexible"].ToString()) && rows[0]["timetable_flexible"].ToString().ToLower().Equals("true"))
                            {
                                drRow["ScheduleDesc"] = rows[0]["timetable_name"];
                            }
                            else
                            {
                                // Fixed shifts show their span, for example "Morning(08:00-16:00)"
                                // when the time format is HH:mm.
                                drRow["ScheduleDesc"] = string.Format("{0}({1}-{2})", rows[0]["timetable_name"], Convert.ToDateTime(rows[0]["timetable_start"]).ToString(GlobaVaribles.TimeFormatStr), Convert.ToDateTime(rows[0]["timetable_end"]).ToString(GlobaVaribles.TimeFormatStr));
                            }
                        }
                    }
                    drRow["SNO"] = index;
                    index++;
                    dtReport.Rows.Add(drRow);

                }
                increment();
            }
            return dtReport;
        }

        /// <summary>
        /// paramters is dynamic, so fromDate and toDate are resolved at run time, and a missing
        /// member throws only when this line runs.
        /// </summary>
        public  void InitReport(DataTable data, dynamic paramters)
        {
            TimePeriod.Text = string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom", ""), ReportDateTimeFormat.GetReportDateString(paramters.fromDate), crm.GetString("TipTo", ""), ReportDateTimeFormat.GetReportDateString(paramters.toDate));
            string dateFormat = ReportDateTimeFormat.GetReportDataFormat();
            string timeFormat = ReportDateTimeFormat.GetReportTimeFormat();
            // Values bound here also pass through Date_EvaluateBinding, which rewrites them with
            // GetReportDateString.
            this.Date.DataBindings.Add("Text", data, "att_date", dateFormat);
            this.Department.DataBindings.Add("Text", data, "dept_Name");
            this.SNO.DataBindings.Add("Text", data, "SNO");
            this.JobNumber.DataBindings.Add("Text", data, "emp_pin", dateFormat);
            this.UserName.DataBindings.Add("Text", data, "emp_Fullname");
            this.Designation.DataBindings.Add("Text", data, "designation");
            this.Sex.DataBindings.Add("Text", data, "sex");
            this.Day.DataBindings.Add("Text", data, "day");
            this.Shift.DataBindings.Add("Text", data, "ScheduleDesc");
            this.Punches.DataBindings.Add("Text", data, "remark");

            TipDate.Text = crm.GetString("TipDate", "");
            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipDesignation.Text = crm.GetString("TipDesignation", "");
            TipSex.Text = crm.GetString("TipSex", "");
            TipDay.Text = crm.GetString("TipDay", "");
            TipSNO.Text = crm.GetString("TipSNO", "SNO");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipName.Text = crm.GetString("TipFullName", "");
            TipShiftName.Text = crm.GetString("TipShiftName", "");
            TipPunches.Text = crm.GetString("Punches", "");
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            // Replaces the designer's page-number format with the localized one.
            this.PageInfo.Format = crm.GetString("TipPageInfo", "");
            this.CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            this.ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");

            string companyName = string.Empty;
            bool isJustName = false;
            Image imgLogo = null;
            // Fills the company name, the logo image and a flag that decides the header layout
            // below.
            CompanyLogo.Get(out companyName, out imgLogo, out isJustName);
            this.CompanyName.Text = companyName;
            this.PictureBoxCompanyLogo.Image = imgLogo;
            // When the flag is false, the three header labels move from beside the logo area (x
            // 271, width about 531) to span the separator line (x 1, width 1089).
            if (!isJustName)
            {
                this.CompanyName.LeftF = this.spLine.LeftF;
                this.CompanyName.WidthF = this.spLine.WidthF;

                this.PageTitle.LeftF = this.spLine.LeftF;
                this.PageTitle.WidthF = this.spLine.WidthF;

                this.TimePeriod.LeftF = this.spLine.LeftF;
                this.TimePeriod.WidthF = this.spLine.WidthF;
            }
        }
        /// <summary>
        /// Returns null whenever scheduleBll has not yet been set by GetReportData.
        /// </summary>
        private  HolidayDetails isHoliday(Company  company,DateTime date)
        {
            if (scheduleBll != null)
            {
                return scheduleBll.IsHoliday(date);
            }
            else
            {
                return null;
            }
        }
        #region Bind DataFormat
        /// <summary>
        /// Leaves a null value unchanged; any other value is turned into a string and reformatted
        /// as a report date.
        /// </summary>
        private void Date_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                e.Value = ReportDateTimeFormat.GetReportDateString(e.Value.ToString());
            }
        }
        #endregion
    }
}
