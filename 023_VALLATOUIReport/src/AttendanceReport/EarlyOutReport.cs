/*
 * Builds and lays out the early-out attendance report. GetReportData pulls daily pay-code
 * summaries and daily detail rows for the selected employees, then adds display columns (name,
 * weekday, shift, checkout time, numeric pin) to the summary table. InitReport must run next, with
 * that table and an object carrying fromDate and toDate: it adds the department and employee
 * grouping, binds the cells, sets localized captions and configures count and sum summaries. At
 * render time the three event handlers, wired in InitializeComponent, turn date and duration
 * values into display text.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraPrinting;
using VALLATO.BLL.HR;
using VALLATO.BLL.Attendance;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Language;
using System.Drawing;
using System.Drawing.Printing;
using VALLATO.UI.Base.PopMessage;
using VALLATO.Entities.Report;
using VALLATO.BLL.Terminal;
using DevExpress.XtraReports.UI;


namespace VALLATO.UI.Report.AttendanceReport
{
    public partial class EarlyOutReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Localized string source; each GetString call passes a key and a fallback, and most
        /// captions here use an empty fallback.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;
        public EarlyOutReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when the summary query yields no rows, so callers must check for null
        /// before calling InitReport. The detail table is only used as a lookup for shift and
        /// checkout data per employee and date.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            DayDetailsBLL dayDetail = new DayDetailsBLL();
            string subin = GenerateSubCriteria.GetSubin(templateEntity);

            DataTable tblDepartDetails = dayDetail.GetEmployeesDailyDetail(subin, templateEntity, false, false);
            DaySummaryBLL summary = new DaySummaryBLL();
            // The summary rows drive the report; one output row per summary row, filtered by the
            // pay code argument passed here.
            DataTable tblData = summary.GetEmployeesDailySummaryByPaycode(subin, templateEntity, 7);
            if (tblData.Rows.Count <= 0)
            {
                return null;
            }
            tblData.Columns.Add("shiftdesc");
            tblData.Columns.Add("fullname");
            tblData.Columns.Add("week");
            tblData.Columns.Add("checkout");
            // Typed as long so the employee grouping in InitReport sorts pins numerically, e.g. 9
            // before 10, instead of as text where "10" would precede "9".
            tblData.Columns.Add("int_pin", typeof(long));
            DateTime dt = new DateTime();
            for (int i = 0; i < tblData.Rows.Count; i++)
            {
                tblData.Rows[i]["int_pin"] = tblData.Rows[i]["pin"];
                // An empty or DBNull last name yields just the first name; otherwise the form is
                // "First.Last".
                if (!string.IsNullOrEmpty(tblData.Rows[i]["emp_lastname"].ToString()))
                {
                    tblData.Rows[i]["fullname"] = string.Format("{0}.{1}",
                        tblData.Rows[i]["emp_firstname"],
                        tblData.Rows[i]["emp_lastname"]);
                }
                else
                {
                    tblData.Rows[i]["fullname"] = string.Format("{0}",
                        tblData.Rows[i]["emp_firstname"]);
                }
                dt = Convert.ToDateTime(tblData.Rows[i]["att_date"].ToString());
                // DayOfWeek runs 0 for Sunday to 6 for Saturday, so strDays must hold seven
                // resource keys in that order.
                tblData.Rows[i]["week"] = crm.GetString(GlobaVaribles.strDays[(int)dt.DayOfWeek], "");

                // Matches detail rows by the string forms of employee_id and att_date, so both
                // tables must render these values identically for a match to be found.
                DataRow[] tRows = tblDepartDetails.Select(String.Format("{0}='{1}' and {2}='{3}'",
                        "employee_id",tblData.Rows[i]["employee_id"].ToString(),"att_date",tblData.Rows[i]["att_date"].ToString()));
                if (tRows.Length > 0)
                {
                    // When several detail rows share the employee and date, only the last one
                    // supplies the shift and checkout.
                    DataRow row = tRows.Last();
                    if (row["timetable_name"].ToString() != string.Empty)
                    {
                        DateTime start;
                        // If either time fails to parse, the out variable stays at
                        // DateTime.MinValue and is still formatted into the text, e.g.
                        // "Morning(00:00-17:00)".
                        bool isStart = DateTime.TryParse(row["timetable_start"].ToString(), out start);
                        DateTime end;
                        DateTime.TryParse(row["timetable_end"].ToString(), out end);
                        tblData.Rows[i]["shiftdesc"] = string.Format("{0}({1}-{2})",
                           row["timetable_name"].ToString(), start.ToString(GlobaVaribles.TimeFormatStr)
                            , end.ToString(GlobaVaribles.TimeFormatStr));
                    }

                    // Rows without a checkout keep a null value in the checkout column and print
                    // blank.
                    if (!string.IsNullOrEmpty(row["checkout"].ToString()))
                    {
                        tblData.Rows[i]["checkout"] = Convert.ToDateTime(row["checkout"].ToString()).ToString(GlobaVaribles.TimeFormatStr);
                    }
                }
            }

            return tblData;
        }

        /// <summary>
        /// Meant to be called once before rendering; each call appends further group fields and
        /// bindings. The parameter is read through dynamic, so an object lacking fromDate or toDate
        /// fails at runtime with a binder exception.
        /// </summary>
        public void InitReport(DataTable data, object parameter)
        {
            // The department band has Level 1, making it the outer group, with employees (Level 0)
            // nested inside and sorted by the numeric pin column.
            DepartmentGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("dept_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            EmployeeGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("int_pin", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            string reportTimeFormat = ReportDateTimeFormat.GetReportTimeFormat();
            String reportDateFormat = ReportDateTimeFormat.GetReportDataFormat();
            TimePeriod.Text = string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom", ""), ReportDateTimeFormat.GetReportDateString(((dynamic)parameter).fromDate),
                crm.GetString("TipTo", ""), ReportDateTimeFormat.GetReportDateString(((dynamic)parameter).toDate));

            Department.DataBindings.Add("Text", data, "dept_name");
            FullName.DataBindings.Add("Text", data, "fullname");
            CardNumber.DataBindings.Add("Text", data, "emp_cardNumber");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            Date.DataBindings.Add("Text", data, "att_date", reportDateFormat);
            Week.DataBindings.Add("Text", data, "week");
            Shift.DataBindings.Add("Text", data, "shiftdesc");
            Out.DataBindings.Add("Text", data, "checkout", reportTimeFormat);
            Early.DataBindings.Add("Text", data, "pc_results");

            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipFullName.Text = crm.GetString("TipFullName", "");
            TipCardNumber.Text = crm.GetString("TipCardNumber", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipDate.Text = crm.GetString("TipDate", "");
            TipShiftName.Text = crm.GetString("TipShiftName", "");
            TipOut.Text = crm.GetString("TipOut", "");
            TipEarly.Text = crm.GetString("TipEarly", "");

            TipAmount.Text = crm.GetString("TipAmount", "");
            TipDepartmentAmount.Text = crm.GetString("TipDepartmentAmount", "");
            TipTotalAmount.Text = crm.GetString("TipTotalAmount", "");

            TipHours.Text = crm.GetString("TipHours", "");
            TipDepartmentHours.Text = crm.GetString("TipDepartmentHours", "");
            TipTotalEaylyHours.Text = crm.GetString("TipTotalEarlyHours", "");
            TipWeek.Text = crm.GetString("TipWeek", "");

            // Count of emp_pin values with Group running: the employee footer shows how many
            // early-out rows the employee has, the department footer counts rows per department
            // and the level 2 footer counts the whole report.
            Amount.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            Amount.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            Amount.DataBindings.Add("Text", data, "emp_pin");

            DepartmentAmount.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            DepartmentAmount.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            DepartmentAmount.DataBindings.Add("Text", data, "emp_pin");

            TotalAmount.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            TotalAmount.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalAmount.DataBindings.Add("Text", data, "emp_pin");


            // Sums pc_results at the same three levels; Hours_SummaryCalculated then turns each
            // numeric total into duration text.
            Hours.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            Hours.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            Hours.DataBindings.Add("Text", data, "pc_results");

            DepartmentHours.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            DepartmentHours.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            DepartmentHours.DataBindings.Add("Text", data, "pc_results");

            TotalHours.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalHours.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalHours.DataBindings.Add("Text", data, "pc_results");

            PageInfo.Format = crm.GetString("TipPageInfo", "");

            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            CheckedBy.Text = crm.GetString("CheckedBy","Checked By");
            ApprovedBy.Text = crm.GetString("ApprovedBy","Approved By");

            string companyName = string.Empty;
            bool isCompanyLogo = false;
            Image companyLogo = null;
            // Supplies the name, image and a flag telling whether a logo exists.
            CompanyLogo.Get(out companyName, out companyLogo,out isCompanyLogo);
            CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = companyLogo;
            // Without a logo the header labels are stretched to the separator line's left edge and
            // width, so their centered text spans the full page rather than the area beside the
            // empty picture box.
            if (!isCompanyLogo)
            {
                CompanyName.LeftF = spLine.LeftF;
                CompanyName.WidthF = spLine.WidthF;
                PageTitle.LeftF = spLine.LeftF;
                PageTitle.WidthF = spLine.WidthF;
                TimePeriod.LeftF = spLine.LeftF;
                TimePeriod.WidthF = spLine.WidthF;
            }
        }

        /// <summary>
        /// Shared by the employee, department and report hour totals. A null or empty sum leaves
        /// the default text; a value that is not a valid decimal makes decimal.Parse throw.
        /// </summary>
        private void Hours_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            if (e.Value != null)
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    // The sum of decimal minutes, rounded to whole minutes as the other reports do.
                    int seconds = (int)Math.Round(decimal.Parse(e.Value.ToString()));
                    e.Text = ReportDateTimeFormat.TimetoString(seconds);
                }
            }
        }

        /// <summary>
        /// Replaces the bound att_date value with the text from GetReportDateString; null or empty
        /// values pass through unchanged.
        /// </summary>
        private void Date_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null)
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = ReportDateTimeFormat.GetReportDateString(e.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Formats each row's pc_results the same way the hour totals are formatted, rounding half
        /// to even, e.g. 2.5 becomes 2 before TimetoString.
        /// </summary>
        private void Early_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null)
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    int seconds = (int)Math.Round(decimal.Parse(e.Value.ToString()));
                    e.Value = ReportDateTimeFormat.TimetoString(seconds);
                }
            }
        }
    }
}
