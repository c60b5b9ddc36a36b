/*
 * Builds a daily time card report. GetReportData loads each employee's daily attendance rows and
 * adds derived columns: a display name, a shift description and a numeric pin. It also fills empty
 * round-worked values from worked time. InitReport expects that table: it groups on dept_code and
 * int_pin, binds the cells to the added columns, sets localized captions, totals the round-worked
 * minutes and lays out the company header. The EvaluateBinding handlers reformat dates and times
 * as each row prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.UI.Base.PopMessage;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.Report;
using VALLATO.Global.Utilities;
using VALLATO.Global.Core;

namespace VALLATO.UI.Report.AttendanceReport
{
    public partial class TimeCardReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Every caption and label text set in InitReport is looked up from this resource set by
        /// key.
        /// </summary>
        protected VALLATO.Language.ResourcesManagement crm = VALLATO.Language.Language.GetLanguageRes();
        /// <summary>
        /// Filled on each GetReportData call and searched by timetable id once per row.
        /// </summary>
        private List<Timetable> flexibleTimetableList;
        private ScheduleBLL scheduleBll;
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;

        public TimeCardReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A non-empty bound date is replaced by the string from GetReportDateString; null or empty
        /// values print unchanged.
        /// </summary>
        private void Date_EvaluateBinding(object sender, BindingEventArgs e)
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
        /// 获取报表数据
        /// </summary>
        /// <param name="templateEntity">模板实体</param>
        /// <returns>考勤记录</returns>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            var timetableBll = new TimetableBLL();

            flexibleTimetableList = timetableBll.GetAllFlexibleTimetable();
            scheduleBll = new ScheduleBLL( new CompanyBLL().GetDefaultCompany());
            DayDetailsBLL dayDetailsBll = new DayDetailsBLL();

            // The sub-criteria built from the template narrows which employees' daily details are
            // fetched.
            string sbSubin = GenerateSubCriteria.GetSubin(templateEntity);
            DataTable dtable = dayDetailsBll.GetEmployeesDailyDetail(sbSubin, templateEntity, false, false);

            // InitReport binds to and groups on these added columns. int_pin is typed long so
            // employees sort numerically, e.g. 9 before 10, not as text.
            dtable.Columns.Add("Fullname");
            dtable.Columns.Add("shiftdesc");
            dtable.Columns.Add("int_pin", typeof(long));
            Timetable timetable = null;

            foreach (DataRow dr in dtable.Rows)
            {
                dr["int_pin"] = dr["pin"];

                // Example: first name Ann and last name Lee give "Ann.Lee"; an empty last name
                // leaves just "Ann".
                dr["fullname"] = string.Format("{0}", dr["emp_firstname"]);
                if (!string.IsNullOrEmpty(dr["emp_lastname"].ToString()))
                {
                    dr["fullname"] = string.Format("{0}.{1}", dr["emp_firstname"], dr["emp_lastname"]);
                }

                // A row with a timetable name gets a shift description. A row without one takes
                // the holiday name for att_date if there is one; otherwise shiftdesc stays empty.
                if (dr["timetable_name"].ToString() != string.Empty)
                {
                    //时间段班次
                    timetable = flexibleTimetableList.Find(delegate(Timetable t)
                    {
                        // timetable_id must parse as an int here, because int.Parse throws
                        // otherwise.
                        return t.id == int.Parse(dr["timetable_id"].ToString());
                    });

                    if (timetable != null)
                    {
                        // A matching flexible timetable describes itself through its own ToString.
                        dr["shiftdesc"] = timetable.ToString();
                    }
                    else
                    {
                        DateTime startTime;
                        DateTime endTime;
                        // A value that fails to parse stays DateTime.MinValue, so that end prints
                        // as midnight.
                        DateTime.TryParse(dr["timetable_start"].ToString(), out startTime);
                        DateTime.TryParse(dr["timetable_end"].ToString(), out endTime);
                        dr["shiftdesc"] = string.Format("{0}({1}-{2})", dr["timetable_name"].ToString(), startTime.ToString(GlobaVaribles.TimeFormatStr), endTime.ToString(GlobaVaribles.TimeFormatStr));
                    }
                }
                else
                {
                    VALLATO.Entities.HR.HolidayDetails holiday = scheduleBll.IsHoliday(Convert.ToDateTime(dr["att_date"]));
                    if (holiday != null )
                    {
                        dr["shiftdesc"] = holiday.hor_name;
                    }
                }

                // Falling back to worked keeps both the Round Worked column and the footer total
                // filled when no rounded figure exists.
                if (string.IsNullOrEmpty(dr["roundworked"].ToString()))
                {
                    dr["roundworked"] = dr["worked"];
                }                
            }

            return dtable;
        }

        public void InitReport(DataTable data, object parameter)
        {

            // Department is the outer group (level 2) and employee the inner (level 1), both
            // ascending.
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            EmployeeGroupHeader.GroupFields.Add(new GroupField("int_pin", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            string timeFormat = ReportDateTimeFormat.GetReportTimeFormat();
            string dataFormat = ReportDateTimeFormat.GetReportDataFormat();
            Department.DataBindings.Add("Text", data, "dept_name");
            FullName.DataBindings.Add("Text", data, "Fullname");
            CardNumber.DataBindings.Add("Text", data, "emp_cardNumber");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            Date.DataBindings.Add("Text", data, "att_date", dataFormat);
            Shift.DataBindings.Add("Text", data, "shiftdesc");
            In.DataBindings.Add("Text", data, "checkin", timeFormat);
            Out.DataBindings.Add("Text", data, "checkout", timeFormat);
            RoundedIn.DataBindings.Add("Text", data, "roundedin", timeFormat);
            RoundedOut.DataBindings.Add("Text", data, "roundedout", timeFormat);
            // RoundWorked_EvaluateBinding also rewrites this value to hours and minutes as each
            // row prints.
            RoundWorked.DataBindings.Add("Text", data, "roundworked", "{0:HH:mm}");
            // parameter is read dynamically, so it must expose fromDate and toDate or the member
            // access throws at runtime.
            dynamic period = parameter;
            TimePeriod.Text = string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom", ""), ReportDateTimeFormat.GetReportDateString(period.fromDate), crm.GetString("TipTo", ""), ReportDateTimeFormat.GetReportDateString(period.toDate));
            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipFullName.Text = crm.GetString("TipFullName", "");
            TipCardNumber.Text = crm.GetString("TipCardNumber", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipDate.Text = crm.GetString("TipDate", "");
            TipShiftName.Text = crm.GetString("TipShiftName", "");
            TipIn.Text = crm.GetString("TipIn", "");
            TipOut.Text = crm.GetString("TipOut", "");
            TipRoundIn.Text = crm.GetString("TipRoundIn", "");
            TipRoundOut.Text = crm.GetString("TipRoundOut", "");
            TipRoundWorked.Text = crm.GetString("TipRoundWorked", "");
            TipTotalPayHours.Text = crm.GetString("TipTotalHours", "");
            // Each roundworked value is a date-time whose time of day carries the duration, so
            // subtracting its own date leaves minutes. Example: 07:45 and 08:30 give 465 + 510 =
            // 975 minutes.
            double worked = 0.0;
            for (int i = 0; i < data.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(data.Rows[i]["roundworked"].ToString()))
                {
                    DateTime dt = Convert.ToDateTime(data.Rows[i]["roundworked"].ToString()).Date;
                    worked += (Convert.ToDateTime(data.Rows[i]["roundworked"].ToString()) - dt).TotalMinutes;
                }
            }
            // The fractional minute total is rounded to a whole number before TimetoString formats
            // it.
            int minutes = (int)Math.Round(worked);
            Worked.Text = ReportDateTimeFormat.TimetoString(minutes);
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");

            string companyName = string.Empty;
            bool companyNameIsImage = false;
            Image companyLogo = null;
            // Supplies the name text, the logo image and whether the name is shown as an image.
            CompanyLogo.Get(out companyName, out companyLogo, out companyNameIsImage);
            CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = companyLogo;
            // When the name is not an image, the name, title and period labels widen to span the
            // separator line instead of sitting beside the logo.
            if (!companyNameIsImage)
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
        /// In, Out, RoundedIn and RoundedOut all share this handler. A non-empty value is replaced
        /// by GetReportTimeString's result.
        /// </summary>
        private void In_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = ReportDateTimeFormat.GetReportTimeString(e.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Only the hour and minute of the parsed value are kept. Convert.ToDateTime throws on text
        /// that is not a date-time.
        /// </summary>
        private void RoundWorked_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    DateTime dt = Convert.ToDateTime(e.Value.ToString());
                    e.Value = string.Format("{0}", dt.ToString("HH:mm"));
                }
            }
        }

    }
}
