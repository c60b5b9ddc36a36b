/*
 * Builds a day-by-day attendance table for each active employee over a date range and lays it out
 * as a DevExpress report grouped by employee, with per-employee totals. GetReportData joins
 * several sources: the employee list, raw check-in/check-out rows, a day-summary table keyed by
 * paycode columns, exception assignments, and the company's holiday, weekend and absence rules.
 * From these it produces one row per employee per date, with a status code. InitReport then binds
 * the report cells and group summaries to that table's column names, so both methods must agree on
 * the schema made in BuildReportDataTable. The event handlers turn raw numeric durations and dates
 * into display text while the report renders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Drawing;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.BLL.Attendance;
using VALLATO.Entities.Attendance;
using VALLATO.Global.Core;
using System.Windows.Forms;
using VALLATO.Global.Utilities;
namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Attendance report whose data is built in code rather than by a query. Call GetReportData
    /// first, which needs setMaxValue and increment assigned, then call InitReport with the
    /// resulting table.
    /// </summary>
    public class MonthlySummaryReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Progress callbacks that GetReportData invokes without a null check, so both must be
        /// assigned first. setMaxValue receives the full employee count, while increment fires only
        /// after each active employee's rows are done.
        /// </summary>
        public VALLATO.UI.Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public VALLATO.UI.Base.PopMessage.ProgressBarIncrement increment;

        /// <summary>
        /// Localized string source; every GetString call passes a key plus a fallback used when the
        /// key is missing.
        /// </summary>
        protected Language.ResourcesManagement crm = Language.Language.GetLanguageRes();
        /// <summary>
        /// Set in GetReportData from the first company and then passed to the holiday and
        /// neighbouring-day absence checks for every date.
        /// </summary>
        ScheduleBLL scheduleBll = null;

        public MonthlySummaryReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defines the report row schema. pin is long, presentDays and absentDays are int, and
        /// att_date is DateTime; every other column uses DataColumn's default string type.
        /// InitReport binds cells by these exact names, so renaming a column here also requires
        /// changing the matching DataBindings.Add.
        /// </summary>
        private DataTable BuildReportDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { 
					new DataColumn("pin", typeof(long)),
					new DataColumn("emp_pin"),
					new DataColumn("emp_Fullname"),
					new DataColumn("dept_Name"),
                    new DataColumn("emp_hiredate"),
					new DataColumn("emp_title"),
                    new DataColumn("presentDays",typeof(int)),
                    new DataColumn("absentDays",typeof(int)),
					new DataColumn("att_date",typeof(DateTime)),
					new DataColumn("weekstr"),
					new DataColumn("ScheduleDesc"),
					new DataColumn("checkin1"),
					new DataColumn("checkout1"),
					new DataColumn("late"),
					new DataColumn("early"),
                    new DataColumn("breaktime"),
					new DataColumn("ot1"),
					new DataColumn("ExceptionHours"),
					new DataColumn("work"),
					new DataColumn("status"),
					new DataColumn("punches")
            });


            return dt;
        }

        /// <summary>
        /// Loads every paycode and asks DaySummaryBLL to pivot the per-employee day summaries into
        /// one column per paycode. GetReportData later reads those columns as pc_2, pc_3, pc_6,
        /// pc_7, pc_8 and pc_9, together with employee_id and att_date.
        /// </summary>
        private DataTable GetEmployeeSummaryData(string subin, Entities.Report.AttendanceReportTemplateEntity templateEntity)
        {
            PaycodeBLL paycodeBLL = new PaycodeBLL();
            List<Paycode> paycodeList = paycodeBLL.GetAllPaycode();

            DaySummaryBLL daySummaryBLL = new DaySummaryBLL();
            return daySummaryBLL.ConvertTableRowAndCol(paycodeList, subin, templateEntity, false);
        }

        /// <summary>
        /// Finds the summary row for one employee and date with a DataTable.Select filter. The date
        /// is written with DateTime.ToString(), so it goes through the filter parser's own date
        /// handling. If several rows match, only the first is used; if none match, null is returned
        /// and the caller skips the summary fields.
        /// </summary>
        private DataRow GetEmployeeDaySummary(DataTable dt, string emp_pin, DateTime att_date)
        {
            DataRow[] drs = dt.Select("employee_id='" + emp_pin + "' and att_date='" + att_date.ToString() + "'");
            if (drs.Length == 0)
            {
                return null;
            }
            return drs[0];

        }
        /// <summary>
        /// Produces the report table by walking every active employee across every date from
        /// FormDate to ToDate inclusive.
        /// </summary>
        public object GetReportData(Entities.Report.AttendanceReportTemplateEntity templateEntity)
        {
            // The first company supplies the schedule, weekend definition and attendance rules;
            // only attendanceRuleList[0] is ever consulted.
            Entities.HR.Company company = (new CompanyBLL()).GetFirstCompany();
            scheduleBll = new ScheduleBLL(company);
            // subin is a comma-separated list of employee ids. Each piece goes through int.Parse,
            // so a non-numeric or blank piece throws FormatException; an empty subin leaves the id
            // list empty.
            string subin = GenerateSubCriteria.GetSubin(templateEntity);

            List<int> employeeIDs = new List<int>();
            if (!string.IsNullOrEmpty(subin))
            {
                string[] split= subin.Split(new Char[] { ',' });
                for (int i = 0; i < split.Length; i++)
                {
                    employeeIDs.Add(int.Parse(split[i]));
                }
            }
            EmployeeBLL empBLL = new EmployeeBLL();
            List<Employee> empList = empBLL.GetSelectedEmployees(employeeIDs);

            DateTime beginDate = Convert.ToDateTime(templateEntity.FormDate);
            DateTime endDate = Convert.ToDateTime(templateEntity.ToDate);

            TimetableBLL timetbleBLL = new TimetableBLL();
            // All timetables are loaded once and later matched by id against each day's
            // timetable_id, instead of being queried per day.
            List<Timetable> timetbleList = timetbleBLL.GetAllTimetableBreak();


            DataTable reportData = this.BuildReportDataTable();

            DataTable dataSummary = this.GetEmployeeSummaryData(subin, templateEntity);


            ExceptionAssignBLL exceptionBLL = new ExceptionAssignBLL();
            List<ExceptionAssign> exceptionAssignList = exceptionBLL.GetExceptions(empList, beginDate, endDate);

            DayDetailsBLL dayDeaillsBLL = new DayDetailsBLL();
            // Raw punch rows for the same employees and range; a single employee-day can have
            // several rows, one per check-in/check-out pair.
            DataTable dataDetail = dayDeaillsBLL.GetEmployeesDailyDetail(subin, beginDate, endDate, false);

            // Localized weekday abbreviations keyed by array position. The lookup below uses
            // (int)DayOfWeek, which runs 0 for Sunday to 6 for Saturday, so strDaysAbbr needs at
            // least seven entries or the dictionary lookup throws KeyNotFoundException.
            Dictionary<int, string> weekDayDic = new Dictionary<int, string>();
            for (int i = 0; i < GlobaVaribles.strDaysAbbr.Length; i++)
            {
                weekDayDic.Add(i, crm.GetString(GlobaVaribles.strDaysAbbr[i], GlobaVaribles.strDaysAbbr[i]));
            }

            // Scratch holders for the most recently formatted check-in and check-out times, reused
            // across all rows.
            String In1 = string.Empty;
            String Out1 = string.Empty;
            setMaxValue(empList.Count);

            foreach (Employee employee in empList)
            {
                // Inactive employees produce no rows and skip the increment call at the bottom of
                // the loop.
                if (employee.emp_active != 1)
                    continue;

                DataRow newrow; 
                HolidayDetails holiday;
                bool isWeekend;
                DataRow[] drs ;
                // Starts at midnight of beginDate and compares against endDate as given. With
                // begin 1st and end 3rd at 00:00, this yields three rows. If endDate is before
                // beginDate, the employee gets no rows.
                for (DateTime aDate = beginDate.Date; aDate <= endDate; aDate = aDate.AddDays(1))
                {
                    newrow = reportData.NewRow();
                    newrow["pin"] = employee.pin;
                    newrow["emp_pin"] = employee.emp_pin;
                    newrow["emp_Fullname"] = employee.emp_Name.Fullname;

                    if (employee.department != null)
                        newrow["dept_Name"] = employee.department.dept_name;

                    if (employee.emp_hiredate.HasValue)
                        newrow["emp_hiredate"] = ReportDateTimeFormat.GetReportDateString(employee.emp_hiredate.Value.ToString());

                    newrow["emp_title"] = employee.emp_title;
                    newrow["att_date"] = aDate;
                    newrow["weekstr"] = weekDayDic[(int)aDate.Date.DayOfWeek];
                    holiday = GenerateSubCriteria.isHoliday(scheduleBll, aDate);
                    isWeekend = GenerateSubCriteria.isWeekend(company, aDate);
                    // Detail rows are matched by the numeric employee id, not by emp_pin, with the
                    // date written as text in the filter.
                    drs = dataDetail.Select("employee_id='" + employee.id.ToString() + "' and att_date='" + aDate + "'");
                    // Merges every detail row for the day. checkin1 keeps the first non-empty
                    // check-in, checkout1 is overwritten and so keeps the last check-out, and
                    // punches collects them all in order. For rows (08:00, 12:00) and (13:00,
                    // 17:00), this gives checkin1 08:00, checkout1 17:00 and punches
                    // "08:00,12:00,13:00,17:00".
                    for (int j = 0; j < drs.Length; j++)
                    {
                        if (!string.IsNullOrEmpty(drs[j]["checkin"].ToString()))
                        {
                            In1 = Convert.ToDateTime(drs[j]["checkin"].ToString()).ToString(GlobaVaribles.TimeFormatStr);
                            if (string.IsNullOrEmpty(newrow["checkin1"].ToString()))
                            {
                                newrow["checkin1"] = In1;
                            }
                            if (string.IsNullOrEmpty(newrow["punches"].ToString()))
                            {
                                newrow["punches"] = In1;
                            }
                            else
                            {
                                newrow["punches"] = string.Format("{0},{1}", newrow["punches"].ToString(), In1);
                            }
                        }
                        if (!string.IsNullOrEmpty(drs[j]["checkout"].ToString()))
                        {
                            Out1 = Convert.ToDateTime(drs[j]["checkout"].ToString()).ToString(GlobaVaribles.TimeFormatStr);
                            newrow["checkout1"] = Out1;

                            if (string.IsNullOrEmpty(newrow["punches"].ToString()))
                            {
                                newrow["punches"] = Out1;
                            }
                            else
                            {
                                newrow["punches"] = string.Format("{0},{1}", newrow["punches"].ToString(), Out1);
                            }
                  
                        }

                    }


                    // Scheduled length of the day's timetable, which the SRT test below uses as
                    // its upper bound; it stays 0 when no timetable is found.
                    int scheduleAmount = 0;

                    // Holiday, weekend and present statuses are chosen only when at least one
                    // detail row exists; otherwise status stays empty unless the summary or an
                    // exception sets it.
                    if (drs.Length > 0)
                    {
                        // Only the first detail row's timetable_id decides the shift text and
                        // scheduleAmount.
                        if (!string.IsNullOrEmpty(drs[0]["timetable_id"].ToString()))
                        {
                            Timetable tt = timetbleList.Find(delegate(Timetable t) { return t.id == Convert.ToInt32(drs[0]["timetable_id"]); });
                            if (tt != null)
                            {
                                scheduleAmount = tt.GetTimetableMins();
                                // A fixed timetable shows its name; a flexible one stores
                                // timetable_info itself in the string column.
                                if (tt.flexibleTimetableList.Count == 0)
                                {
                                    newrow["ScheduleDesc"] = tt.timetable_info.timetable_name;
                                }
                                else
                                {
                                    newrow["ScheduleDesc"] = tt.timetable_info;
                                }
                            }
                            else
                            {
                                // A timetable id that matches no loaded timetable falls back to
                                // the holiday name when the date is a holiday.
                                if (holiday != null)
                                {
                                    newrow["ScheduleDesc"] = holiday.hor_name;
                                }
                            }

                        }
                        // Only the first detail row is checked for an empty check-in and
                        // check-out, so the day counts as unpunched only if that row is empty.
                        if (string.IsNullOrEmpty(drs[0]["checkin"].ToString())
                            && string.IsNullOrEmpty(drs[0]["checkout"].ToString()))
                        {
                            // An unpunched holiday is "H", but the absence rules can turn it into
                            // "A". With countAbsentBoth set, both the day before and the day after
                            // must be absent. Otherwise the prefix and suffix rules apply
                            // independently, and either one alone is enough.
                            if (holiday != null)
                            {
                                newrow["status"] = "H";
                                if (company.attendanceRuleList[0].countAbsentBoth)
                                {
                                    if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, company, dataSummary, aDate, employee.id)
                                        && GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, company, dataSummary, aDate, employee.id))
                                    {
                                        newrow["status"] = "A";
                                    }

                                }
                                else
                                {
                                    if (company.attendanceRuleList[0].countAbsentPrefix)
                                    {
                                        if (GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, company, dataSummary, aDate, employee.id))
                                            newrow["status"] = "A";
                                    }
                                    if (company.attendanceRuleList[0].countAbsentSuffix)
                                    {
                                        if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, company, dataSummary, aDate, employee.id))
                                            newrow["status"] = "A";
                                    }
                                }
                            }
                            else if (isWeekend)
                            {
                                newrow["status"] = "WO";
                                if (company.attendanceRuleList[0].countAbsentBoth)
                                {
                                    if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, company, dataSummary, aDate, employee.id)
                                        && GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, company, dataSummary, aDate, employee.id))
                                    {
                                        newrow["status"] = "A";
                                    }
                                }
                                else
                                {
                                    if (company.attendanceRuleList[0].countAbsentPrefix)
                                    {
                                        if (GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, company, dataSummary, aDate, employee.id))
                                            newrow["status"] = "A";
                                    }
                                    if (company.attendanceRuleList[0].countAbsentSuffix)
                                    {
                                        if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, company, dataSummary, aDate, employee.id))
                                            newrow["status"] = "A";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A punched day is "HP" on a holiday, "WOP" on a weekend, or "P"
                            // otherwise, and always counts one present day; holiday takes
                            // precedence over weekend.
                            if (holiday != null)
                            {
                                newrow["status"] = "HP";
                            }
                            else if (isWeekend)
                            {
                                newrow["status"] = "WOP";
                            }
                            else
                            {
                                newrow["status"] = "P";
                            }
                            newrow["presentDays"] = 1;
                        }
                    }

                    // The summary join also uses the numeric employee id and the date with its
                    // time part removed.
                    DataRow dataRow = GetEmployeeDaySummary(dataSummary, employee.id.ToString(), aDate.Date);
                    if (dataRow != null)
                    {
                        newrow["late"] = dataRow["pc_6"];
                        newrow["early"] = dataRow["pc_7"];
                        newrow["work"] = dataRow["pc_2"];
                        newrow["ot1"] = dataRow["pc_3"];
                        newrow["breaktime"] = dataRow["pc_9"];

                        // A positive pc_8 value overrides any status set above with "A" and counts
                        // one absent day.
                        if (Convert.ToDecimal(dataRow["pc_8"]) > 0)
                        {
                            newrow["absentDays"] = 1;
                            newrow["status"] = "A";
                        }
                        else
                        {
                            // pc_2 is compared with the timetable length and two rule thresholds.
                            // For example, with scheduleAmount 480, srt 360 and hlf 240: work 400
                            // gives SRT, work 300 gives HLF, and work 480 or 200 leaves the status
                            // unchanged. When scheduleAmount is 0, the SRT branch cannot fire for
                            // a non-negative srt.
                            int work = Convert.ToInt32(dataRow["pc_2"]);
                            int hlf = company.attendanceRuleList[0].hlf;
                            int srt = company.attendanceRuleList[0].srt;
                            if (work < scheduleAmount && work >= srt)
                            {
                                newrow["status"] = "SRT";
                            }
                            else if (work >= hlf && work < srt)
                            {
                                newrow["status"] = "HLF";
                            }
      
                        }
                    }

                    // Takes the first exception assigned to this employee on exactly this date.
                    ExceptionAssign exp = exceptionAssignList.Find(delegate(ExceptionAssign e)
                    {
                        return e.employee.id == employee.id && e.exception_date == aDate.Date;
                    });

                    if (exp != null)
                    {
                        // Exception length in minutes; for example, 09:00 to 11:30 stores 150.
                        TimeSpan expHours = new TimeSpan();
                        expHours = exp.endtime - exp.starttime;

                        newrow["ExceptionHours"] = expHours.TotalMinutes;
                        // The exception's paycode sign and description fill in only when no status
                        // was set earlier, and in that case they also replace the shift text.
                        if (string.IsNullOrEmpty(newrow["status"].ToString()))
                        {
                            newrow["status"] = exp.paycode.sign;
                            newrow["ScheduleDesc"] = exp.paycode.pc_desc;
                        }
                    }
                    else
                    {
                        newrow["ExceptionHours"] = 0;
                    }

                    reportData.Rows.Add(newrow);
                }
                // Advances the progress bar once per active employee, after all of that employee's
                // dates are added.
                increment();

            }

            return reportData;
        }

        /// <summary>
        /// Binds the report to the table produced by GetReportData. parameter is read dynamically
        /// and must expose fromDate and toDate; otherwise these lines fail at run time with a
        /// binder exception.
        /// </summary>
        public void InitReport(System.Data.DataTable data, object parameter)
        {
            // Grouping by pin ascending gives each employee a header and a footer, and resets the
            // group-running totals for each employee.
            EmployeeGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("pin", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));

            string reportDateFormat = ReportDateTimeFormat.GetReportDataFormat();
            string reportTimeFormat = ReportDateTimeFormat.GetReportTimeFormat();

            // Written with DateTime's default ToString, so the time part is shown as well.
            ForMonth.Text = Convert.ToDateTime(((dynamic)parameter).fromDate).ToString();  
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            UserName.DataBindings.Add("Text", data, "emp_Fullname");
            Department.DataBindings.Add("Text", data, "dept_Name");
            JoinDate.DataBindings.Add("Text", data, "emp_hiredate");
            Designation.DataBindings.Add("Text", data, "emp_title");
            Date.DataBindings.Add("Text", data, "att_date", reportDateFormat);
            Weekday.DataBindings.Add("Text", data, "weekstr");
            Shift.DataBindings.Add("Text", data, "ScheduleDesc");
            In1.DataBindings.Add("Text", data, "checkin1", reportTimeFormat);
            Out1.DataBindings.Add("Text", data, "checkout1", reportTimeFormat);
            // These format strings apply to the raw values; the EvaluateBinding handler wired in
            // InitializeComponent for Late, Early, breakTime, OT, Exception and Work then replaces
            // each value with TimetoString text.
            Late.DataBindings.Add("Text", data, "late", "{0:HH:mm}");
            Early.DataBindings.Add("Text", data, "early", "{0:HH:mm}");
            breakTime.DataBindings.Add("Text", data, "breaktime", "{0:HH:mm}");
            OT.DataBindings.Add("Text", data, "ot1", "{0:HH:mm}");
            Exception.DataBindings.Add("Text", data, "ExceptionHours", "{0:HH:mm}");
            Work.DataBindings.Add("Text", data, "work", "{0:HH:mm}");
            status.DataBindings.Add("Text", data, "status");
            Punches.DataBindings.Add("Text", data, "punches");

            // Each total sums its column within the current employee group.
            // TotalLate_SummaryCalculated, wired to all six duration totals, replaces the
            // "{0:#0.00}" text with TimetoString of the rounded sum.
            TotalLate.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalLate.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalLate.Summary.FormatString = "{0:#0.00}";
            TotalLate.DataBindings.Add("Text", data, "late");

            TotalEarly.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalEarly.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalEarly.Summary.FormatString = "{0:#0.00}";
            TotalEarly.DataBindings.Add("Text", data, "early");

            TotalBreak.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalBreak.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalBreak.Summary.FormatString = "{0:#0.00}";
            TotalBreak.DataBindings.Add("Text", data, "breaktime");

            TotalOT1.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalOT1.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalOT1.Summary.FormatString = "{0:#0.00}";
            TotalOT1.DataBindings.Add("Text", data, "ot1");

            TotalException.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalException.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalException.Summary.FormatString = "{0:#0.00}";
            TotalException.DataBindings.Add("Text", data, "ExceptionHours");

            TotalWork.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalWork.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TotalWork.Summary.FormatString = "{0:#0.00}";
            TotalWork.DataBindings.Add("Text", data, "work"); 


            // The day counts have no SummaryCalculated handler, so they show the plain "{0:#0}"
            // sum. Rows where the count was never set hold DBNull, which is not added into the
            // sum.
            PrensentDays.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            PrensentDays.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            PrensentDays.Summary.FormatString = "{0:#0}";
            PrensentDays.DataBindings.Add("Text", data, "presentDays");

            AbsentDays.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            AbsentDays.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            AbsentDays.Summary.FormatString = "{0:#0}";
            AbsentDays.DataBindings.Add("Text", data, "absentDays");

            TimePeriod.Text = string.Format("{0} {1} {2} {3}",
                            crm.GetString("TipFrom", ""),
                            ReportDateTimeFormat.GetReportDateString(((dynamic)parameter).fromDate),
                            crm.GetString("TipTo", ""),
                            ReportDateTimeFormat.GetReportDateString(((dynamic)parameter).toDate)
                            );

            TipForMonth.Text = crm.GetString("TipForMonth", "");

            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipName.Text = crm.GetString("TipFullName", "");
            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipJoinDate.Text = crm.GetString("TipJoinDate", "");
            TipDesignation.Text = crm.GetString("TipDesignation", "");
            TipPrensentDays.Text = crm.GetString("TipPrensentDays", "");
            TipAbsentDays.Text = crm.GetString("TipAbsentDays", "");

            TipDate.Text = crm.GetString("TipDate", "");
            TipDay.Text = crm.GetString("TipDay", "");
            TipShiftName.Text = crm.GetString("TipShiftName", "");
            TipCheckIn1.Text = crm.GetString("TipCheckIn1", "");
            TipCheckOut1.Text = crm.GetString("TipCheckOut1", "");
            TipLATE.Text = crm.GetString("TipLate", "");
            TipEARLY.Text = crm.GetString("TipEarly", "");
            TipBreak.Text = crm.GetString("pc_break", "");
            TipOT1.Text = crm.GetString("TipOvertime1", "");
            TipException.Text = crm.GetString("TipException", "");
            TipWork.Text = crm.GetString("TipWork", "");
            TipStatus.Text = crm.GetString("colStatus", "");
            TipPunches.Text = crm.GetString("Punches", "");

            TipTotal.Text = crm.GetString("TipTOTALS", "");

            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            CheckedBy.Text = crm.GetString("CheckedBy", "Checked By"); ;
            ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By"); ;
            String CompName;
            bool HasLogo;
            Image img;
            // Fetches the company name, the logo image and whether a logo exists, all through out
            // parameters.
            VALLATO.BLL.HR.CompanyLogo.Get(out CompName, out img, out HasLogo);
            CompanyName.Text = CompName;
            PictureBoxCompanyLogo.Image = img;

            // With no logo, the three header labels are stretched from the 270-unit offset to the
            // full width of the separator line, so they are centered across the page.
            if (!HasLogo)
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
        /// Shared by the six duration cells. It leaves null and empty values (DBNull becomes empty
        /// text) untouched, rounds the number and formats it with TimetoString; for example, 89.6
        /// becomes TimetoString(90). decimal.Parse uses the current culture and throws on text that
        /// is not a number.
        /// </summary>
        private void Late_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        { 
            if (e.Value != null)
            {
                if (string.IsNullOrEmpty(e.Value.ToString()))
                {
                    return;
                }
                int m_time = (int)Math.Round(decimal.Parse(e.Value.ToString()));
                e.Value = ReportDateTimeFormat.TimetoString(m_time);

            }
        }

        /// <summary>
        /// Shared by the six footer totals. It overwrites the summary's display text with
        /// TimetoString of the rounded sum, and leaves an empty result as it is.
        /// </summary>
        private void TotalLate_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            if (e.Value != null)
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    int m_time = (int)Math.Round(decimal.Parse(e.Value.ToString()));
                    e.Text = ReportDateTimeFormat.TimetoString(m_time);
                }
            }
        }

        /// <summary>
        /// Replaces the bound att_date value with GetReportDateString of its text form, which
        /// supersedes the format string given in InitReport.
        /// </summary>
        private void Date_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null)
            { 
                    e.Value = ReportDateTimeFormat.GetReportDateString(e.Value.ToString());
            }

        }

        /// <summary>
        /// components is disposed only when it was created; it is then followed by the base report
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a landscape A4 page. The detail row has thirteen weighted cells, the
        /// group header carries employee details and column captions, the group footer holds totals
        /// aligned under the duration columns, and the page header and footer hold the company and
        /// page information. Cell Text values are placeholders that InitReport or the data bindings
        /// replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.Weekday = new DevExpress.XtraReports.UI.XRTableCell();
            this.Shift = new DevExpress.XtraReports.UI.XRTableCell();
            this.In1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Out1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Late = new DevExpress.XtraReports.UI.XRTableCell();
            this.Early = new DevExpress.XtraReports.UI.XRTableCell();
            this.breakTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT = new DevExpress.XtraReports.UI.XRTableCell();
            this.Exception = new DevExpress.XtraReports.UI.XRTableCell();
            this.Work = new DevExpress.XtraReports.UI.XRTableCell();
            this.status = new DevExpress.XtraReports.UI.XRTableCell();
            this.Punches = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipForMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.ForMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipName = new DevExpress.XtraReports.UI.XRTableCell();
            this.UserName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJoinDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.JoinDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDesignation = new DevExpress.XtraReports.UI.XRTableCell();
            this.Designation = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPrensentDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.PrensentDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipAbsentDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.AbsentDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDay = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCheckIn1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCheckOut1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBreak = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipException = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipWork = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipStatus = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPunches = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEarly = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalBreak = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalException = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalWork = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.Transparent;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1130F, 20F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Date,
            this.Weekday,
            this.Shift,
            this.In1,
            this.Out1,
            this.Late,
            this.Early,
            this.breakTime,
            this.OT,
            this.Exception,
            this.Work,
            this.status,
            this.Punches});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseBackColor = false;
            this.xrTableRow3.StylePriority.UseBorderColor = false;
            this.xrTableRow3.StylePriority.UseBorders = false;
            this.xrTableRow3.Weight = 1D;
            // 
            // Date
            // 
            this.Date.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Date.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Date.Name = "Date";
            this.Date.StylePriority.UseBorders = false;
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UseTextAlignment = false;
            this.Date.Text = "Date";
            this.Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Date.Weight = 0.1475862120061192D;
            this.Date.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Date_EvaluateBinding);
            // 
            // Weekday
            // 
            this.Weekday.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Weekday.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Weekday.Name = "Weekday";
            this.Weekday.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Weekday.StylePriority.UseBorders = false;
            this.Weekday.StylePriority.UseFont = false;
            this.Weekday.StylePriority.UsePadding = false;
            this.Weekday.Text = "day";
            this.Weekday.Weight = 0.061379303332491204D;
            // 
            // Shift
            // 
            this.Shift.BackColor = System.Drawing.Color.Transparent;
            this.Shift.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Shift.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Shift.Multiline = true;
            this.Shift.Name = "Shift";
            this.Shift.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Shift.StylePriority.UseBackColor = false;
            this.Shift.StylePriority.UseBorders = false;
            this.Shift.StylePriority.UseFont = false;
            this.Shift.StylePriority.UseTextAlignment = false;
            this.Shift.Text = "shift";
            this.Shift.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Shift.Weight = 0.20867814522707D;
            // 
            // In1
            // 
            this.In1.BackColor = System.Drawing.Color.Transparent;
            this.In1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.In1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.In1.Name = "In1";
            this.In1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.In1.StylePriority.UseBackColor = false;
            this.In1.StylePriority.UseBorders = false;
            this.In1.StylePriority.UseFont = false;
            this.In1.StylePriority.UseTextAlignment = false;
            this.In1.Text = "In";
            this.In1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.In1.Weight = 0.07586210586825358D;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.Transparent;
            this.Out1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Out1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Out1.Name = "Out1";
            this.Out1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Out1.StylePriority.UseBackColor = false;
            this.Out1.StylePriority.UseBorders = false;
            this.Out1.StylePriority.UseFont = false;
            this.Out1.StylePriority.UseTextAlignment = false;
            this.Out1.Text = "Out";
            this.Out1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Out1.Weight = 0.07586206377848231D;
            // 
            // Late
            // 
            this.Late.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Late.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Late.Name = "Late";
            this.Late.StylePriority.UseBorders = false;
            this.Late.StylePriority.UseFont = false;
            this.Late.StylePriority.UseTextAlignment = false;
            this.Late.Text = "Late";
            this.Late.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Late.Weight = 0.07586206955508366D;
            this.Late.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // Early
            // 
            this.Early.BackColor = System.Drawing.Color.Transparent;
            this.Early.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Early.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Early.Name = "Early";
            this.Early.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Early.StylePriority.UseBackColor = false;
            this.Early.StylePriority.UseBorders = false;
            this.Early.StylePriority.UseFont = false;
            this.Early.StylePriority.UseTextAlignment = false;
            this.Early.Text = "Early";
            this.Early.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Early.Weight = 0.07586210895544827D;
            this.Early.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // breakTime
            // 
            this.breakTime.BackColor = System.Drawing.Color.Transparent;
            this.breakTime.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.breakTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.breakTime.Name = "breakTime";
            this.breakTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.breakTime.StylePriority.UseBackColor = false;
            this.breakTime.StylePriority.UseBorders = false;
            this.breakTime.StylePriority.UseFont = false;
            this.breakTime.StylePriority.UseTextAlignment = false;
            this.breakTime.Text = "breakTime";
            this.breakTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.breakTime.Weight = 0.07586206538897929D;
            this.breakTime.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // OT
            // 
            this.OT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OT.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OT.Name = "OT";
            this.OT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT.StylePriority.UseBorders = false;
            this.OT.StylePriority.UseFont = false;
            this.OT.StylePriority.UsePadding = false;
            this.OT.StylePriority.UseTextAlignment = false;
            this.OT.Text = "OT";
            this.OT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.OT.Weight = 0.075862067407181D;
            this.OT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // Exception
            // 
            this.Exception.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Exception.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Exception.Name = "Exception";
            this.Exception.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Exception.StylePriority.UseBorders = false;
            this.Exception.StylePriority.UseFont = false;
            this.Exception.StylePriority.UsePadding = false;
            this.Exception.StylePriority.UseTextAlignment = false;
            this.Exception.Text = "Exception";
            this.Exception.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Exception.Weight = 0.1034482567230422D;
            this.Exception.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // Work
            // 
            this.Work.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Work.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Work.Name = "Work";
            this.Work.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Work.StylePriority.UseBorders = false;
            this.Work.StylePriority.UseFont = false;
            this.Work.StylePriority.UsePadding = false;
            this.Work.StylePriority.UseTextAlignment = false;
            this.Work.Text = "Work";
            this.Work.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Work.Weight = 0.07586206886800495D;
            this.Work.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // status
            // 
            this.status.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.status.Name = "status";
            this.status.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.status.StylePriority.UseBorders = false;
            this.status.StylePriority.UsePadding = false;
            this.status.StylePriority.UseTextAlignment = false;
            this.status.Text = "status";
            this.status.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.status.Weight = 0.08965288869848206D;
            // 
            // Punches
            // 
            this.Punches.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Punches.Name = "Punches";
            this.Punches.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Punches.StylePriority.UseBorders = false;
            this.Punches.StylePriority.UsePadding = false;
            this.Punches.StylePriority.UseTextAlignment = false;
            this.Punches.Text = "Punches";
            this.Punches.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Punches.Weight = 0.41684120312046413D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 20F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 26F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.EmployeeGroupHeader.HeightF = 60F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.Transparent;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16,
            this.xrTableRow4,
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1130F, 60F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipForMonth,
            this.ForMonth,
            this.TipJobNumber,
            this.JobNumber,
            this.TipName,
            this.UserName,
            this.TipDepartment,
            this.Department});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // TipForMonth
            // 
            this.TipForMonth.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipForMonth.Name = "TipForMonth";
            this.TipForMonth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipForMonth.StylePriority.UseFont = false;
            this.TipForMonth.StylePriority.UsePadding = false;
            this.TipForMonth.Text = "For Month";
            this.TipForMonth.Weight = 0.14758623123059222D;
            // 
            // ForMonth
            // 
            this.ForMonth.Name = "ForMonth";
            this.ForMonth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ForMonth.StylePriority.UsePadding = false;
            this.ForMonth.Text = "ForMonth";
            this.ForMonth.Weight = 0.27005752704890823D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UsePadding = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.1517240984439707D;
            // 
            // JobNumber
            // 
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UsePadding = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Weight = 0.15172422244423164D;
            // 
            // TipName
            // 
            this.TipName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipName.Name = "TipName";
            this.TipName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipName.StylePriority.UseBorders = false;
            this.TipName.StylePriority.UseFont = false;
            this.TipName.StylePriority.UsePadding = false;
            this.TipName.Text = "TipName";
            this.TipName.Weight = 0.15172405570730946D;
            // 
            // UserName
            // 
            this.UserName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UserName.Name = "UserName";
            this.UserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.UserName.StylePriority.UseBorders = false;
            this.UserName.StylePriority.UsePadding = false;
            this.UserName.Text = "UserName";
            this.UserName.Weight = 0.26896332994694644D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UsePadding = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 0.19942526282185352D;
            // 
            // Department
            // 
            this.Department.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Department.Name = "Department";
            this.Department.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UsePadding = false;
            this.Department.Text = "Department";
            this.Department.Weight = 0.2174160051330294D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJoinDate,
            this.JoinDate,
            this.TipDesignation,
            this.Designation,
            this.TipPrensentDays,
            this.PrensentDays,
            this.TipAbsentDays,
            this.AbsentDays});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // TipJoinDate
            // 
            this.TipJoinDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJoinDate.Name = "TipJoinDate";
            this.TipJoinDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipJoinDate.StylePriority.UseFont = false;
            this.TipJoinDate.StylePriority.UsePadding = false;
            this.TipJoinDate.Text = "TipJoinDate";
            this.TipJoinDate.Weight = 0.14758623649224373D;
            // 
            // JoinDate
            // 
            this.JoinDate.Name = "JoinDate";
            this.JoinDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JoinDate.StylePriority.UsePadding = false;
            this.JoinDate.Text = "JoinDate";
            this.JoinDate.Weight = 0.27005751126395355D;
            // 
            // TipDesignation
            // 
            this.TipDesignation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDesignation.Name = "TipDesignation";
            this.TipDesignation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDesignation.StylePriority.UseFont = false;
            this.TipDesignation.StylePriority.UsePadding = false;
            this.TipDesignation.Text = "TipDesignation";
            this.TipDesignation.Weight = 0.1517241931536985D;
            // 
            // Designation
            // 
            this.Designation.Name = "Designation";
            this.Designation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Designation.StylePriority.UsePadding = false;
            this.Designation.Text = "Designation";
            this.Designation.Weight = 0.15172418035101926D;
            // 
            // TipPrensentDays
            // 
            this.TipPrensentDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipPrensentDays.Name = "TipPrensentDays";
            this.TipPrensentDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipPrensentDays.StylePriority.UseFont = false;
            this.TipPrensentDays.StylePriority.UsePadding = false;
            this.TipPrensentDays.Text = "Prensent Days";
            this.TipPrensentDays.Weight = 0.1517240767539157D;
            // 
            // PrensentDays
            // 
            this.PrensentDays.Name = "PrensentDays";
            this.PrensentDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PrensentDays.StylePriority.UsePadding = false;
            this.PrensentDays.Text = "PrensentDays";
            this.PrensentDays.Weight = 0.26896326680712784D;
            // 
            // TipAbsentDays
            // 
            this.TipAbsentDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipAbsentDays.Name = "TipAbsentDays";
            this.TipAbsentDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipAbsentDays.StylePriority.UseFont = false;
            this.TipAbsentDays.StylePriority.UsePadding = false;
            this.TipAbsentDays.Text = "TipAbsentDays";
            this.TipAbsentDays.Weight = 0.19942526282185355D;
            // 
            // AbsentDays
            // 
            this.AbsentDays.Name = "AbsentDays";
            this.AbsentDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AbsentDays.StylePriority.UsePadding = false;
            this.AbsentDays.Text = "AbsentDays";
            this.AbsentDays.Weight = 0.2174160051330294D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDate,
            this.TipDay,
            this.TipShiftName,
            this.TipCheckIn1,
            this.TipCheckOut1,
            this.TipLATE,
            this.TipEARLY,
            this.TipBreak,
            this.TipOT1,
            this.TipException,
            this.TipWork,
            this.TipStatus,
            this.TipPunches});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBackColor = false;
            this.xrTableRow2.StylePriority.UseBorderColor = false;
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1D;
            // 
            // TipDate
            // 
            this.TipDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDate.Name = "TipDate";
            this.TipDate.StylePriority.UseFont = false;
            this.TipDate.StylePriority.UseTextAlignment = false;
            this.TipDate.Text = "Date";
            this.TipDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDate.Weight = 0.14758623690413686D;
            // 
            // TipDay
            // 
            this.TipDay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDay.Name = "TipDay";
            this.TipDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDay.StylePriority.UseFont = false;
            this.TipDay.StylePriority.UsePadding = false;
            this.TipDay.Text = "Day";
            this.TipDay.Weight = 0.06137931238139267D;
            // 
            // TipShiftName
            // 
            this.TipShiftName.BackColor = System.Drawing.Color.Transparent;
            this.TipShiftName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipShiftName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftName.Multiline = true;
            this.TipShiftName.Name = "TipShiftName";
            this.TipShiftName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipShiftName.StylePriority.UseBackColor = false;
            this.TipShiftName.StylePriority.UseBorders = false;
            this.TipShiftName.StylePriority.UseFont = false;
            this.TipShiftName.StylePriority.UseTextAlignment = false;
            this.TipShiftName.Text = "Shift";
            this.TipShiftName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipShiftName.Weight = 0.2086782118198414D;
            // 
            // TipCheckIn1
            // 
            this.TipCheckIn1.BackColor = System.Drawing.Color.Transparent;
            this.TipCheckIn1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipCheckIn1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCheckIn1.Name = "TipCheckIn1";
            this.TipCheckIn1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipCheckIn1.StylePriority.UseBackColor = false;
            this.TipCheckIn1.StylePriority.UseBorders = false;
            this.TipCheckIn1.StylePriority.UseFont = false;
            this.TipCheckIn1.StylePriority.UseTextAlignment = false;
            this.TipCheckIn1.Text = "In";
            this.TipCheckIn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipCheckIn1.Weight = 0.07586207206425898D;
            // 
            // TipCheckOut1
            // 
            this.TipCheckOut1.BackColor = System.Drawing.Color.Transparent;
            this.TipCheckOut1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipCheckOut1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCheckOut1.Name = "TipCheckOut1";
            this.TipCheckOut1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipCheckOut1.StylePriority.UseBackColor = false;
            this.TipCheckOut1.StylePriority.UseBorders = false;
            this.TipCheckOut1.StylePriority.UseFont = false;
            this.TipCheckOut1.StylePriority.UseTextAlignment = false;
            this.TipCheckOut1.Text = "Out";
            this.TipCheckOut1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipCheckOut1.Weight = 0.0758620721238926D;
            // 
            // TipLATE
            // 
            this.TipLATE.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipLATE.Name = "TipLATE";
            this.TipLATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipLATE.StylePriority.UseFont = false;
            this.TipLATE.StylePriority.UsePadding = false;
            this.TipLATE.StylePriority.UseTextAlignment = false;
            this.TipLATE.Text = "Late";
            this.TipLATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipLATE.Weight = 0.07586207059469287D;
            // 
            // TipEARLY
            // 
            this.TipEARLY.BackColor = System.Drawing.Color.Transparent;
            this.TipEARLY.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipEARLY.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipEARLY.Name = "TipEARLY";
            this.TipEARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipEARLY.StylePriority.UseBackColor = false;
            this.TipEARLY.StylePriority.UseBorders = false;
            this.TipEARLY.StylePriority.UseFont = false;
            this.TipEARLY.StylePriority.UseTextAlignment = false;
            this.TipEARLY.Text = "Early";
            this.TipEARLY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipEARLY.Weight = 0.075862072123892D;
            // 
            // TipBreak
            // 
            this.TipBreak.BackColor = System.Drawing.Color.Transparent;
            this.TipBreak.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipBreak.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBreak.Name = "TipBreak";
            this.TipBreak.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipBreak.StylePriority.UseBackColor = false;
            this.TipBreak.StylePriority.UseBorders = false;
            this.TipBreak.StylePriority.UseFont = false;
            this.TipBreak.StylePriority.UseTextAlignment = false;
            this.TipBreak.Text = "Break";
            this.TipBreak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipBreak.Weight = 0.07586207065063057D;
            // 
            // TipOT1
            // 
            this.TipOT1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOT1.Name = "TipOT1";
            this.TipOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipOT1.StylePriority.UseFont = false;
            this.TipOT1.StylePriority.UsePadding = false;
            this.TipOT1.StylePriority.UseTextAlignment = false;
            this.TipOT1.Text = "OT";
            this.TipOT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipOT1.Weight = 0.07586207003800662D;
            // 
            // TipException
            // 
            this.TipException.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipException.Name = "TipException";
            this.TipException.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipException.StylePriority.UseFont = false;
            this.TipException.StylePriority.UsePadding = false;
            this.TipException.StylePriority.UseTextAlignment = false;
            this.TipException.Text = "Exception";
            this.TipException.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipException.Weight = 0.10344827764663281D;
            // 
            // TipWork
            // 
            this.TipWork.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipWork.Name = "TipWork";
            this.TipWork.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipWork.StylePriority.UseFont = false;
            this.TipWork.StylePriority.UsePadding = false;
            this.TipWork.StylePriority.UseTextAlignment = false;
            this.TipWork.Text = "Work";
            this.TipWork.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipWork.Weight = 0.0758620913956779D;
            // 
            // TipStatus
            // 
            this.TipStatus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipStatus.Name = "TipStatus";
            this.TipStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipStatus.StylePriority.UseFont = false;
            this.TipStatus.StylePriority.UsePadding = false;
            this.TipStatus.StylePriority.UseTextAlignment = false;
            this.TipStatus.Text = "TipStatus";
            this.TipStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipStatus.Weight = 0.08965291205869338D;
            // 
            // TipPunches
            // 
            this.TipPunches.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipPunches.Name = "TipPunches";
            this.TipPunches.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipPunches.StylePriority.UseFont = false;
            this.TipPunches.StylePriority.UsePadding = false;
            this.TipPunches.StylePriority.UseTextAlignment = false;
            this.TipPunches.Text = "Punches";
            this.TipPunches.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipPunches.Weight = 0.4168412629750925D;
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.EmployeeGroupFooter.HeightF = 20F;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.Transparent;
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1130F, 20F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotal,
            this.TotalLate,
            this.TotalEarly,
            this.TotalBreak,
            this.TotalOT1,
            this.TotalException,
            this.TotalWork,
            this.xrTableCell1,
            this.xrTableCell2});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseBackColor = false;
            this.xrTableRow1.StylePriority.UseBorderColor = false;
            this.xrTableRow1.StylePriority.UseBorders = false;
            this.xrTableRow1.Weight = 1D;
            // 
            // TipTotal
            // 
            this.TipTotal.BackColor = System.Drawing.Color.Transparent;
            this.TipTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotal.Name = "TipTotal";
            this.TipTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotal.StylePriority.UseBackColor = false;
            this.TipTotal.StylePriority.UseBorders = false;
            this.TipTotal.StylePriority.UseFont = false;
            this.TipTotal.StylePriority.UseTextAlignment = false;
            this.TipTotal.Text = "Total Times";
            this.TipTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipTotal.Weight = 0.5693678249048426D;
            // 
            // TotalLate
            // 
            this.TotalLate.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalLate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalLate.Name = "TotalLate";
            this.TotalLate.StylePriority.UseBorders = false;
            this.TotalLate.StylePriority.UseFont = false;
            this.TotalLate.StylePriority.UseTextAlignment = false;
            this.TotalLate.Text = "TotalLate";
            this.TotalLate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalLate.Weight = 0.07586219217898041D;
            this.TotalLate.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalLate_SummaryCalculated);
            // 
            // TotalEarly
            // 
            this.TotalEarly.BackColor = System.Drawing.Color.Transparent;
            this.TotalEarly.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalEarly.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalEarly.Name = "TotalEarly";
            this.TotalEarly.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalEarly.StylePriority.UseBackColor = false;
            this.TotalEarly.StylePriority.UseBorders = false;
            this.TotalEarly.StylePriority.UseFont = false;
            this.TotalEarly.StylePriority.UseTextAlignment = false;
            this.TotalEarly.Text = "Early";
            this.TotalEarly.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalEarly.Weight = 0.07586206686224062D;
            this.TotalEarly.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalLate_SummaryCalculated);
            // 
            // TotalBreak
            // 
            this.TotalBreak.BackColor = System.Drawing.Color.Transparent;
            this.TotalBreak.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalBreak.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalBreak.Name = "TotalBreak";
            this.TotalBreak.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalBreak.StylePriority.UseBackColor = false;
            this.TotalBreak.StylePriority.UseBorders = false;
            this.TotalBreak.StylePriority.UseFont = false;
            this.TotalBreak.StylePriority.UseTextAlignment = false;
            this.TotalBreak.Text = "breal";
            this.TotalBreak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalBreak.Weight = 0.0758621495753992D;
            this.TotalBreak.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalLate_SummaryCalculated);
            // 
            // TotalOT1
            // 
            this.TotalOT1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalOT1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalOT1.Name = "TotalOT1";
            this.TotalOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT1.StylePriority.UseBorders = false;
            this.TotalOT1.StylePriority.UseFont = false;
            this.TotalOT1.StylePriority.UsePadding = false;
            this.TotalOT1.StylePriority.UseTextAlignment = false;
            this.TotalOT1.Text = "OT";
            this.TotalOT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalOT1.Weight = 0.07586198322076113D;
            this.TotalOT1.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalLate_SummaryCalculated);
            // 
            // TotalException
            // 
            this.TotalException.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalException.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalException.Name = "TotalException";
            this.TotalException.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalException.StylePriority.UseBorders = false;
            this.TotalException.StylePriority.UseFont = false;
            this.TotalException.StylePriority.UsePadding = false;
            this.TotalException.StylePriority.UseTextAlignment = false;
            this.TotalException.Text = "Exception";
            this.TotalException.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalException.Weight = 0.10344827516210209D;
            this.TotalException.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalLate_SummaryCalculated);
            // 
            // TotalWork
            // 
            this.TotalWork.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalWork.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalWork.Name = "TotalWork";
            this.TotalWork.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalWork.StylePriority.UseBorders = false;
            this.TotalWork.StylePriority.UseFont = false;
            this.TotalWork.StylePriority.UsePadding = false;
            this.TotalWork.StylePriority.UseTextAlignment = false;
            this.TotalWork.Text = "Work";
            this.TotalWork.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalWork.Weight = 0.07586198306527295D;
            this.TotalWork.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalLate_SummaryCalculated);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 0.08965298116550607D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Weight = 0.41684118698041656D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PictureBoxCompanyLogo,
            this.CompanyName,
            this.PageTitle,
            this.TimePeriod,
            this.spLine});
            this.PageHeader.HeightF = 175F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15.29166F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(631F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 57.29167F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(630.9999F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270F, 99.29167F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(630.9999F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.5417F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(1130F, 2F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // CheckedBy
            // 
            this.CheckedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseFont = false;
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(763.0832F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseFont = false;
            this.ApprovedBy.StylePriority.UseTextAlignment = false;
            this.ApprovedBy.Text = "ApprovedBy";
            this.ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo,
            this.CheckedBy,
            this.ApprovedBy});
            this.PageFooter.HeightF = 66.66666F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.29167F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(763.0832F, 32.29167F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // MonthlySummaryReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.EmployeeGroupHeader,
            this.EmployeeGroupFooter,
            this.PageHeader,
            this.PageFooter});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(18, 21, 20, 26);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Band and control fields assigned in InitializeComponent; the public ones can be modified
        /// by code outside the report before rendering.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipName;
        public DevExpress.XtraReports.UI.XRTableCell UserName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public DevExpress.XtraReports.UI.XRTableCell TipDate;
        public DevExpress.XtraReports.UI.XRTableCell TipShiftName;
        public DevExpress.XtraReports.UI.XRTableCell TipCheckIn1;
        public DevExpress.XtraReports.UI.XRTableCell TipCheckOut1;
        public DevExpress.XtraReports.UI.XRTableCell TipEARLY;
        public DevExpress.XtraReports.UI.XRTableCell TipBreak;
        private DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        private DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRTableCell TipException;
        public DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipDay;
        private DevExpress.XtraReports.UI.XRTableCell TipWork;
        private DevExpress.XtraReports.UI.XRTableCell TipOT1;
        private DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        public DevExpress.XtraReports.UI.XRTableCell Date;
        private DevExpress.XtraReports.UI.XRTableCell Weekday;
        public DevExpress.XtraReports.UI.XRTableCell Shift;
        public DevExpress.XtraReports.UI.XRTableCell In1;
        public DevExpress.XtraReports.UI.XRTableCell Out1;
        public DevExpress.XtraReports.UI.XRTableCell Early;
        public DevExpress.XtraReports.UI.XRTableCell breakTime;
        private DevExpress.XtraReports.UI.XRTableCell OT;
        private DevExpress.XtraReports.UI.XRTableCell Exception;
        private DevExpress.XtraReports.UI.XRTableCell Work;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        public DevExpress.XtraReports.UI.XRTableCell TipTotal;
        public DevExpress.XtraReports.UI.XRTableCell TotalEarly;
        public DevExpress.XtraReports.UI.XRTableCell TotalBreak;
        private DevExpress.XtraReports.UI.XRTableCell TotalOT1;
        private DevExpress.XtraReports.UI.XRTableCell TotalException;
        private DevExpress.XtraReports.UI.XRTableCell TotalWork;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.XRTableCell Punches;
        private DevExpress.XtraReports.UI.XRTableCell TipPunches;
        private DevExpress.XtraReports.UI.XRTableCell TipLATE;
        private DevExpress.XtraReports.UI.XRTableCell Late;
        private DevExpress.XtraReports.UI.XRTableCell TotalLate;
        private DevExpress.XtraReports.UI.XRTableCell TipForMonth;
        private DevExpress.XtraReports.UI.XRTableCell ForMonth;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell TipJoinDate;
        private DevExpress.XtraReports.UI.XRTableCell JoinDate;
        private DevExpress.XtraReports.UI.XRTableCell TipDesignation;
        private DevExpress.XtraReports.UI.XRTableCell Designation;
        private DevExpress.XtraReports.UI.XRTableCell TipPrensentDays;
        private DevExpress.XtraReports.UI.XRTableCell PrensentDays;
        private DevExpress.XtraReports.UI.XRTableCell TipAbsentDays;
        private DevExpress.XtraReports.UI.XRTableCell AbsentDays;
        private DevExpress.XtraReports.UI.XRTableCell status;
        private DevExpress.XtraReports.UI.XRTableCell TipStatus;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        /// <summary>
        /// Left null by InitializeComponent, so Dispose skips it unless it is assigned somewhere
        /// else.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
