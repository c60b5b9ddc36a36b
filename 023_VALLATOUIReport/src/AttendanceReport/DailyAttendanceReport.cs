/*
 * Builds a landscape A3 DevExpress daily attendance report with one row per active employee per
 * day. GetReportData collects the selected employees, their day details, exceptions and a day
 * summary, then walks each employee day by day. For each day it fills a DataTable row with
 * punches, schedule text, a status code and time totals. The caller passes that table to
 * InitReport, which binds it to the detail cells, sets the localized labels and lays out the
 * company header. Handlers wired in InitializeComponent reformat dates and minute values as each
 * cell is rendered. GetReportData calls setMaxValue and increment without a null check, so both
 * must be assigned first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Entities.Report;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Base.PopMessage;
using VALLATO.Language;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// The report object holds its progress callbacks, the language resources and the schedule
    /// logic shared by the status checks. GetReportData produces the data and InitReport binds it.
    /// </summary>
    public class DailyAttendanceReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Called once in GetReportData with the number of employees in the selection, including
        /// inactive ones.
        /// </summary>
        public SetProgressBarMaxValue setMaxValue;
        /// <summary>
        /// Called once after each active employee's days are written. Inactive employees skip it
        /// through the continue.
        /// </summary>
        public ProgressBarIncrement increment;

        /// <summary>
        /// Supplies the weekday abbreviations in GetReportData and every header, footer and label
        /// text in InitReport. In both places the second argument of GetString is the fallback
        /// text.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();

        /// <summary>
        /// Assigned in GetReportData for the first company and passed to every holiday and
        /// neighbouring-day absence check.
        /// </summary>
        ScheduleBLL scheduleBll = null;

        public DailyAttendanceReport()
        {
            // Creates the bands and cells and wires the EvaluateBinding and SummaryCalculated
            // handlers defined further down.
            InitializeComponent();
        }

        /// Build the report columns
        private DataTable BuildReportDataTable()
        {
            // Columns created without a type are string columns. Only SNO and pin are int, and
            // att_date is DateTime. checkin, checkout and remark therefore hold preformatted time
            // text.
            DataTable table = new DataTable();
            table.Columns.AddRange(new[] {

                new DataColumn("SNO",typeof(int)),
                new DataColumn("pin",typeof(int)),
             new DataColumn("emp_pin"),
             new DataColumn("emp_Fullname"),
             new DataColumn("dept_Name"),
             new DataColumn("designation"),
             new DataColumn("sex"),
            new DataColumn("day"),
            new DataColumn("att_date",typeof(DateTime)),
           new DataColumn("ScheduleDesc"),
           new DataColumn("checkin"),
           new DataColumn("checkout"),
            new DataColumn("work"),
            new DataColumn("ot1"),
            new DataColumn("ot2"),
            new DataColumn("ot3"),
            new DataColumn("total"),
            new DataColumn("breaktime"),
            new DataColumn("late"),
            new DataColumn("early"),
            new DataColumn("status"),
            new DataColumn("remark")


               });


            // Returns an empty table. GetReportData adds one row per active employee per day.
            return table;
        }

        /// <summary>
        /// 获取员工统计数据
        /// </summary>
        private DataTable GetEmployeeSummaryData(string subin, AttendanceReportTemplateEntity templateEntity)
        {

            // The neighbouring days of holidays and week-offs are checked as well,
            // so widen the range by 15 days before the start and 15 days after the end.

            PaycodeBLL paycodeBLL = new PaycodeBLL();

            // Every paycode is passed through, so ConvertTableRowAndCol can build the pc_ columns
            // that GetReportData later reads (pc_1 to pc_9).
            List<Paycode> paycodeList = paycodeBLL.GetAllPaycode();

            // Only FormDate and ToDate are set on this new entity. Any other criteria on
            // templateEntity do not reach the summary query, and the employees come from subin
            // instead.
            AttendanceReportTemplateEntity tempEntity = new AttendanceReportTemplateEntity();

            // Both bounds go through string and back through Convert.ToDateTime, so they are read
            // in the current culture. For a 10-day range the summary covers 15 + 10 + 15 = 40
            // days.
            tempEntity.FormDate = Convert.ToDateTime(templateEntity.FormDate).AddDays(-15).ToString();
            tempEntity.ToDate = Convert.ToDateTime(templateEntity.ToDate).AddDays(15).ToString();

            var daySummaryBLL = new DaySummaryBLL();

            // The table returned here is the tblEmpSummary used by GetEmployeeDaySummary and by
            // the prefix and suffix absence checks.
            return daySummaryBLL.ConvertTableRowAndCol(paycodeList, subin, tempEntity, false);

        }

        /// <summary>
        /// Finds the particular day's data for a particular employee
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="employee_id"></param>
        /// <param name="att_date"></param>
        /// <returns></returns>
        private DataRow GetEmployeeDaySummary(DataTable dt, string employee_id, DateTime att_date)
        {
            // Holds every row that matches both the employee and the date.
            DataRow[] drArr;


            // The date is matched in its DateTime.ToString form. The caller passes beginDate.Date,
            // so the time part is midnight and matches rows stored at midnight.
            drArr = dt.Select("employee_id='" + employee_id + "' and att_date='" + att_date.ToString() + "'");



            // With no summary row for that employee and day the caller leaves work, OT, total,
            // break, late and early empty.
            if (drArr.Length == 0)
            {
                return null;
            }
            else
            {
                // If there are duplicate rows for the same employee and day, only the first in
                // DataTable order is used.
                return drArr[0];
            }

        }

        /// <summary>
        /// Get the report data, it is processed version of the daysum records
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            // This company supplies the weekend rule and attendanceRuleList for every employee,
            // whatever their own company.
            Company firstCompany = new CompanyBLL().GetFirstCompany();

            // Must be set before the day loop, because the holiday and absence checks read it.
            scheduleBll = new ScheduleBLL(firstCompany);


            // subin is a comma-separated list of employee ids built from the report criteria.
            string subin = GenerateSubCriteria.GetSubin(templateEntity);

            List<int> eids = new List<int>();

            // An empty subin leaves eids empty, and that empty list is passed as it is to
            // GetSelectedEmployees.
            if (!string.IsNullOrEmpty(subin))
            {
                var ary = subin.Split(',');

                for (int i = 0; i < ary.Length; i++)
                {
                    // int.Parse throws FormatException on any part that is not a plain integer,
                    // such as a trailing comma that leaves an empty part.
                    eids.Add(int.Parse(ary[i]));
                }
            }

            // Get the employees
            List<Employee> emplist = new EmployeeBLL().GetSelectedEmployees(eids); ;


            // Form and To Dates ...
            DateTime fromDate = Convert.ToDateTime(templateEntity.FormDate);
            // toDate is not truncated. The day loop starts from fromDate.Date and runs while
            // beginDate <= toDate, so the last day is included whether toDate carries a time or is
            // midnight.
            DateTime toDate = Convert.ToDateTime(templateEntity.ToDate);

            // Create the report table
            DataTable tblFinale = BuildReportDataTable();

            /// Get the summary data for the selected employees
            DataTable tblEmpSummary = GetEmployeeSummaryData(subin, templateEntity);

            /// Get the exceptions for the date range
            ExceptionAssignBLL exceptionAssignBLL = new ExceptionAssignBLL();

            // Exceptions are read only for the requested range, without the 15-day widening used
            // for the summary.
            List<ExceptionAssign> exceptionAssigns = exceptionAssignBLL.GetExceptions(emplist, fromDate, toDate);

            // Get the day details ...
            DayDetailsBLL daydetailbll = new DayDetailsBLL();
            // Each returned row carries employee_id, att_date, checkin, checkout and
            // timetable_name, timetable_flexible, timetable_start and timetable_end. There can be
            // several rows per employee and day.
            DataTable tblDayDetails = daydetailbll.GetEmployeesDailyDetail(subin, fromDate, toDate, false);

            // Get week days in English and map to supplied languages
            Dictionary<int, string> weekDaysDict = new Dictionary<int, string>();

            for (int i = 0; i < GlobaVaribles.strDaysAbbr.Length; i++)
            {
                // When no translation exists, the English abbreviation itself is used.
                weekDaysDict.Add(i, crm.GetString(GlobaVaribles.strDaysAbbr[i], GlobaVaribles.strDaysAbbr[i]));
            }

            // The serial number is not reset per employee. Two employees over five days get SNO 1
            // to 10.
            int iSno = 1;

            // Reassigned from each detail row before use, so no value leaks from one day to the
            // next.
            string timeIn = string.Empty;
            string timeOut = string.Empty;

            // Set the maximum progress bar value
            setMaxValue(emplist.Count);

            foreach (Employee employee in emplist)
            {

                // Only employees with emp_active equal to 1 get rows. Any other value skips the
                // whole date loop.
                if (employee.emp_active != 1)
                {
                    continue;
                }

                // Reset per employee and overwritten on each day that reaches the exception
                // lookup.
                ExceptionAssign exception = null;

                // The loop variable is advanced at the bottom of the body, after the row is added.
                for (DateTime beginDate = fromDate.Date; beginDate <= toDate; )
                {
                    // Create a new table record for each day
                    var tblReportRow = tblFinale.NewRow();

                    // Populate the common columns
                    tblReportRow["pin"] = employee.pin;
                    // pin, emp_pin and the full name repeat on every day row, so one employee
                    // spans several rows.
                    tblReportRow["emp_pin"] = employee.emp_pin;
                    tblReportRow["emp_Fullname"] = employee.emp_Name.Fullname;

                    // With no department, dept_Name stays DBNull and the Department cell prints
                    // empty.
                    if (employee.department != null)
                        tblReportRow["dept_Name"] = employee.department.dept_name;

                    // Stored as a DateTime at midnight. Date_EvaluateBinding formats it when the
                    // report is rendered.
                    tblReportRow["att_date"] = beginDate;
                    tblReportRow["day"] = weekDaysDict[(int)beginDate.Date.DayOfWeek];

                    // Copied as given. No lookup is done.
                    tblReportRow["designation"] = employee.emp_title;

                    // Gender 0 prints M and 1 prints F. Any other value leaves sex empty.
                    if (employee.emp_gender == 0)
                    {
                        tblReportRow["sex"] = "M";
                    }
                    else if (employee.emp_gender == 1)
                    {
                        tblReportRow["sex"] = "F";
                    }


                    // Set the Day Plan
                    DataRow[] drArr = tblDayDetails.Select("employee_id='" + employee.id + "' and att_date='" + beginDate.ToString() + "'");

                    // The detail rows are visited in DataTable order, and every punch in them is
                    // collected.
                    for (int i = 0; i < drArr.Length; i++)
                    {
                        // A row without a checkin can still contribute its checkout below.
                        if (drArr[i]["checkin"].ToString() != "")
                        {
                            // Convert the checkin date to surrent readable TIME format
                            timeIn = Convert.ToDateTime(drArr[i]["checkin"].ToString()).ToString(GlobaVaribles.TimeFormatStr);

                            // Check if any punches are already present

                            if (string.IsNullOrEmpty(tblReportRow["checkin"].ToString()))
                            {
                                // Only the first non-empty checkin is kept as the day's In time.
                                tblReportRow["checkin"] = timeIn;
                            }

                            // Check if the first record ...
                            if (string.IsNullOrEmpty(tblReportRow["remark"].ToString()))
                            {
                                // The remark column collects every in and out punch as
                                // comma-separated times. These become the Punches column.
                                tblReportRow["remark"] = timeIn;

                            }
                            else
                            {
                                // For example, rows (08:00, 12:00) and (13:00, 17:00) give the
                                // remark "08:00,12:00,13:00,17:00", while checkin stays 08:00.
                                tblReportRow["remark"] = string.Format("{0},{1}", tblReportRow["remark"].ToString(), timeIn);
                            }


                        }


                        // If check out
                        if (drArr[i]["checkout"].ToString() != "")
                        {
                            // Formatted with the same global time format as the checkin.
                            timeOut = Convert.ToDateTime(drArr[i]["checkout"].ToString()).ToString(GlobaVaribles.TimeFormatStr);

                            // Overwritten by each row, so the last non-empty checkout wins. In the
                            // example above that is 17:00.
                            tblReportRow["checkout"] = timeOut;

                            // Check if the first record ...
                            if (string.IsNullOrEmpty(tblReportRow["remark"].ToString()))
                            {
                                tblReportRow["remark"] = timeOut;

                            }
                            else
                            {
                                tblReportRow["remark"] = string.Format("{0},{1}", tblReportRow["remark"].ToString(), timeOut);
                            }

                        }
                    }

                    // Setting different conditions to determine the day details (State Of the day; Status)
                    if (drArr.Length > 0)
                    {
                        // Holiday
                        var holiday = GenerateSubCriteria.isHoliday(scheduleBll, beginDate);

                        //Weekend
                        var weekEnd = GenerateSubCriteria.isWeekend(firstCompany, beginDate);

                        // The schedule text comes from the first detail row only. Without a
                        // timetable it shows the holiday name on holidays and stays empty
                        // otherwise.
                        if (string.IsNullOrEmpty(drArr[0]["timetable_name"].ToString()))
                        {
                            //no time table for the day
                            if (holiday != null)
                            {
                                // A holiday with no timetable shows the holiday name as its
                                // schedule.
                                tblReportRow["ScheduleDesc"] = holiday.hor_name;
                            }
                        }
                        else
                        {
                            // flexible time table
                            if (!string.IsNullOrEmpty(drArr[0]["timetable_flexible"].ToString()) && drArr[0]["timetable_flexible"].ToString().ToLower().Equals("true"))
                            {
                                // A timetable counts as flexible only when the column reads
                                // "true", in any letter case. It then shows its name without
                                // times.
                                tblReportRow["ScheduleDesc"] = drArr[0]["timetable_name"];
                            }
                            else
                            {
                                // Description of the expected scedule
                                tblReportRow["ScheduleDesc"] = string.Format("{0}({1}-{2})",
                                                                         drArr[0]["timetable_name"],
                                                                         Convert.ToDateTime(drArr[0]["timetable_start"]).ToString(GlobaVaribles.TimeFormatStr),
                                                                         Convert.ToDateTime(drArr[0]["timetable_end"]).ToString(GlobaVaribles.TimeFormatStr)
                                                                         );
                            }

                        }



                        // The status tests only the first detail row's punches. When it has no
                        // checkin and no checkout, the day is treated as unpunched.
                        if (string.IsNullOrEmpty(drArr[0]["checkin"].ToString()) && string.IsNullOrEmpty(drArr[0]["checkout"].ToString()))
                        {
                            // Holiday is tested before weekend, so a holiday on a weekend gets H,
                            // not WO.
                            if (holiday != null)
                            {
                                // Starts as H. One of the neighbouring-day rules below can turn it
                                // into A.
                                tblReportRow["status"] = "H";

                                // Absent around holiday
                                if (firstCompany.attendanceRuleList[0].countAbsentBoth)
                                {
                                    // Both neighbours must be absent for A. The suffix check runs
                                    // first, and the prefix check is skipped when the suffix day
                                    // is not absent.
                                    if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, firstCompany, tblEmpSummary, beginDate, employee.id) && GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, firstCompany, tblEmpSummary, beginDate, employee.id))
                                    {
                                        tblReportRow["status"] = "A";
                                    }
                                }
                                else
                                {
                                    // Without the both rule, the prefix and suffix flags act
                                    // independently, and either one alone is enough to turn the
                                    // day into A.
                                    if (firstCompany.attendanceRuleList[0].countAbsentPrefix)
                                    {
                                        if (GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, firstCompany, tblEmpSummary, beginDate, employee.id))
                                        {
                                            tblReportRow["status"] = "A";
                                        }
                                    }

                                    if (firstCompany.attendanceRuleList[0].countAbsentSuffix)
                                    {
                                        if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, firstCompany, tblEmpSummary, beginDate, employee.id))
                                        {
                                            tblReportRow["status"] = "A";
                                        }
                                    }
                                }
                            }
                            else if (weekEnd)
                            {
                                // Same neighbouring-day rules as for holidays, starting from WO.
                                tblReportRow["status"] = "WO";

                                // Absent around weekend
                                if (firstCompany.attendanceRuleList[0].countAbsentBoth)
                                {
                                    if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, firstCompany, tblEmpSummary, beginDate, employee.id) && GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, firstCompany, tblEmpSummary, beginDate, employee.id))
                                    {
                                        tblReportRow["status"] = "A";
                                    }
                                }
                                else
                                {
                                    if (firstCompany.attendanceRuleList[0].countAbsentPrefix)
                                    {
                                        if (GenerateSubCriteria.isPrefixDayAbsent(scheduleBll, firstCompany, tblEmpSummary, beginDate, employee.id))
                                        {
                                            tblReportRow["status"] = "A";
                                        }
                                    }

                                    if (firstCompany.attendanceRuleList[0].countAbsentSuffix)
                                    {
                                        if (GenerateSubCriteria.isSuffixDayAbsent(scheduleBll, firstCompany, tblEmpSummary, beginDate, employee.id))
                                        {
                                            tblReportRow["status"] = "A";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Only an unpunched working day is checked against the assigned
                                // exceptions. The match is on employee id and the exact date. With
                                // no match the status stays empty.
                                exception = exceptionAssigns.Find(e => e.employee.id == employee.id && e.exception_date == beginDate.Date);
                                if (exception != null)
                                {
                                    // The paycode sign becomes the status, and its description
                                    // replaces the schedule text set above.
                                    tblReportRow["status"] = exception.paycode.sign;
                                    tblReportRow["ScheduleDesc"] = exception.paycode.pc_desc; ;
                                }
                            }

                        }
                        else
                        {
                            // Any punch on the first detail row gives HP on a holiday, WOP on a
                            // weekend and P otherwise. The summary check below can still turn it
                            // into A.
                            if (holiday != null)
                            {
                                tblReportRow["status"] = "HP";
                            }
                            else if (weekEnd)
                            {
                                tblReportRow["status"] = "WOP";
                            }
                            else
                            {
                                tblReportRow["status"] = "P";
                            }
                        }


                    }


                    // The lookup runs even when there are no detail rows for the day, so summary
                    // values can appear on a row with no punches or status.
                    DataRow sumary = GetEmployeeDaySummary(tblEmpSummary, employee.id.ToString(), beginDate.Date);

                    if (sumary != null)
                    {
                        // The mapping is pc_1 total, pc_2 work, pc_3 to pc_5 OT1 to OT3, pc_6
                        // late, pc_7 early, pc_9 break. Only ot1 is bound to a cell.
                        tblReportRow["work"] = sumary["pc_2"];
                        tblReportRow["ot1"] = sumary["pc_3"];
                        tblReportRow["ot2"] = sumary["pc_4"];
                        tblReportRow["ot3"] = sumary["pc_5"];
                        tblReportRow["total"] = sumary["pc_1"];
                        tblReportRow["breaktime"] = sumary["pc_9"];
                        tblReportRow["late"] = sumary["pc_6"];
                        tblReportRow["early"] = sumary["pc_7"];

                        // A positive pc_8 overrides any status set earlier, including P, H and WO,
                        // with A.
                        if (Convert.ToDecimal(sumary["pc_8"]) > 0)
                        {
                            tblReportRow["status"] = "A";
                        }
                    }

                    // Assigned last, just before the row is added, so SNO follows the order the
                    // rows are added.
                    tblReportRow["SNO"] = iSno;

                    iSno++;

                    // Add the completed row to the report table

                    tblFinale.Rows.Add(tblReportRow);

                    // Moves to the next calendar day. The new value is at midnight, because the
                    // loop began at fromDate.Date.
                    beginDate = beginDate.AddDays(1);

                }

                // Increment the progress bar
                increment();
            }




            // Rows are grouped by employee in the order of emplist, with days in ascending order
            // within each employee.
            return tblFinale;
        }

        #region *********************** Binding  ***********************
        /// <summary>
        /// 绑定报表数据到页眉显示
        /// </summary>
        /// <param name="data"></param>
        /// 

        public void InitReport(DataTable data, object parameter)
        {
            // Both formats come from the report settings and are used as binding format strings
            // below.
            string dateformat = ReportDateTimeFormat.GetReportDataFormat();
            string timeformat = ReportDateTimeFormat.GetReportTimeFormat();


            // Bind with the dataset ...
            Date.DataBindings.Add("Text", data, "att_date", dateformat);

            // Each binding reads a column that BuildReportDataTable creates. Renaming a column
            // there means changing its binding here too.
            Department.DataBindings.Add("Text", data, "dept_Name");
            SNO.DataBindings.Add("Text", data, "SNO");
            JobNumber.DataBindings.Add("Text", data, "emp_pin", dateformat);

            UserName.DataBindings.Add("Text", data, "emp_Fullname");

            Designation.DataBindings.Add("Text", data, "designation");
            Sex.DataBindings.Add("Text", data, "sex");
            Day.DataBindings.Add("Text", data, "day");

            Shift.DataBindings.Add("Text", data, "ScheduleDesc");

            // checkin and checkout already hold time text formatted in GetReportData.
            In1.DataBindings.Add("Text", data, "checkin", timeformat);
            Out1.DataBindings.Add("Text", data, "checkout", timeformat);

            // Work, OT1, Total, breakTime, Late and Early also have Late_EvaluateBinding attached,
            // which replaces the bound value before it is printed.
            Work.DataBindings.Add("Text", data, "work", "{0:HH:mm}");
            OT1.DataBindings.Add("Text", data, "ot1", "{0:HH:mm}");

            Total.DataBindings.Add("Text", data, "total", "{0:HH:mm}");
            breakTime.DataBindings.Add("Text", data, "breaktime", "{0:HH:mm}");
            Late.DataBindings.Add("Text", data, "late", "{0:HH:mm}");
            Early.DataBindings.Add("Text", data, "early", "{0:HH:mm}");
            status.DataBindings.Add("Text", data, "status");
            Punches.DataBindings.Add("Text", data, "remark");

            #region report i18n support

            // parameter is read dynamically, so it must expose fromDate and toDate, or a
            // RuntimeBinderException is thrown at run time.
            TimePeriod.Text = string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom", ""), ReportDateTimeFormat.GetReportDateString(((dynamic)parameter).fromDate), crm.GetString("TipTo", ""), ReportDateTimeFormat.GetReportDateString(((dynamic)parameter).toDate));

            TipDate.Text = crm.GetString("TipDate", "");
            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipDesignation.Text = crm.GetString("TipDesignation", "");
            TipSex.Text = crm.GetString("TipSex", "");
            TipDay.Text = crm.GetString("TipDay", "");
            // Most labels fall back to an empty string when a resource is missing. SNO, CheckedBy
            // and ApprovedBy have English fallbacks.
            TipSNO.Text = crm.GetString("TipSNO", "SNO");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipName.Text = crm.GetString("TipFullName", "");
            TipShiftName.Text = crm.GetString("TipShiftName", "");
            TipCheckIn1.Text = crm.GetString("TipCheckIn1", "");
            TipCheckOut1.Text = crm.GetString("TipCheckOut1", "");
            TipWork.Text = crm.GetString("TipWork", "");
            TipOT1.Text = crm.GetString("TipOvertime1", "");
            TipTotalTime.Text = crm.GetString("pc_total", "");
            TipBreak.Text = crm.GetString("pc_break", "");
            TipLATE.Text = crm.GetString("TipLate", "");
            TipEARLY.Text = crm.GetString("TipEarly", "");
            TipStatus.Text = crm.GetString("colStatus", "");
            TipPunches.Text = crm.GetString("Punches", "");
            // TipTotal sits in EmployeeGroupFooter, which InitializeComponent sets to not visible.
            TipTotal.Text = crm.GetString("TipTOTALS", "");

            // The time printed is when InitReport runs, not when each page is rendered.
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            // Replaces the designer pattern "Page : {0 } / {1}". An empty resource gives an empty
            // page format.
            PageInfo.Format = crm.GetString("TipPageInfo", "");

            CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");

            #endregion

            #region CompanyLogon

            var companyName = string.Empty;

            bool isModify = false;

            Image tmpLogo = null;

            // CompanyLogo.Get fills the name, the logo image and the isModify flag in one call.
            CompanyLogo.Get(out companyName, out tmpLogo, out isModify);

            CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = tmpLogo;

            // When isModify is false, the name, title and period labels are moved from beside the
            // logo (left 270) to span the full 1399-wide data table.
            if (!isModify)
            {
                CompanyName.LeftF = xrTable1.LeftF;
                CompanyName.WidthF = xrTable1.WidthF;

                PageTitle.LeftF = xrTable1.LeftF;
                PageTitle.WidthF = xrTable1.WidthF;

                TimePeriod.LeftF = xrTable1.LeftF;
                TimePeriod.WidthF = xrTable1.WidthF;
            }
            #endregion

        }

        #endregion



        #region********************Auto total row **********************

        /// <summary>
        /// Late, early, worked, OT, StayAtWork, Break, Total columns
        /// are currently displayed in the MMM:MM format, hence for the
        /// user interface purpose, we need to convert them to the regular
        /// notation based on format defined in settings
        /// </summary>
        private void Late_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {


            // Shared by the Work, OT1, Total, breakTime, Late and Early cells. A null value is
            // passed through unchanged.
            if (e.Value != null)
            {
                if (string.IsNullOrEmpty(e.Value.ToString()))
                {
                    // An empty value is left as it is, so days without summary data print blank.
                    return;
                }
                // The value is parsed in the current culture and rounded to whole units with
                // Math.Round on decimal, which rounds half to even. "90.6" becomes 91 and "2.5"
                // becomes 2.
                var fv = (int)Math.Round(decimal.Parse(e.Value.ToString()));

                // TimetoString turns the whole number into display text.
                e.Value = ReportDateTimeFormat.TimetoString(fv);
            }
        }

        /// <summary>
        /// Handles SummaryCalculated for the TotalWork, TotalOT1, TotalTotalTime, TotalBreakTime,
        /// TotalLate and TotalEarly footer cells.
        /// </summary>
        private void TotalLate_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {


            if (e.Value != null)
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    // Uses the same rounding as Late_EvaluateBinding. The result is written to
                    // e.Text, because this event formats text rather than the bound value.
                    var fv = (int)Math.Round(decimal.Parse(e.Value.ToString()));

                    e.Text = ReportDateTimeFormat.TimetoString(fv);

                }
            }

        }

        /// <summary>
        /// Replaces the bound att_date with the settings' date string, so the dateformat given in
        /// InitReport only shapes the value passed in here.
        /// </summary>
        private void Date_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null)
            {
                // The DateTime is passed as its ToString text and parsed again inside
                // GetReportDateString.
                e.Value = ReportDateTimeFormat.GetReportDateString(e.Value.ToString());
            }
        }

        #endregion

        #region ********************Designer *********************

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose(), not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base report still disposes its bands and controls.
            base.Dispose(disposing);
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.UserName = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.Designation = new DevExpress.XtraReports.UI.XRTableCell();
            this.Sex = new DevExpress.XtraReports.UI.XRTableCell();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.Day = new DevExpress.XtraReports.UI.XRTableCell();
            this.Shift = new DevExpress.XtraReports.UI.XRTableCell();
            this.In1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Out1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Work = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.breakTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.Late = new DevExpress.XtraReports.UI.XRTableCell();
            this.Early = new DevExpress.XtraReports.UI.XRTableCell();
            this.status = new DevExpress.XtraReports.UI.XRTableCell();
            this.Punches = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDesignation = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipSex = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDay = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCheckIn1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCheckOut1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipWork = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBreak = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipStatus = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPunches = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalWork = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalTotalTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalBreakTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEarly = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalHoliday = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.Detail.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.Transparent;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1399F, 20F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SNO,
            this.JobNumber,
            this.UserName,
            this.Department,
            this.Designation,
            this.Sex,
            this.Date,
            this.Day,
            this.Shift,
            this.In1,
            this.Out1,
            this.Work,
            this.OT1,
            this.Total,
            this.breakTime,
            this.Late,
            this.Early,
            this.status,
            this.Punches});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseBackColor = false;
            this.xrTableRow3.StylePriority.UseBorderColor = false;
            this.xrTableRow3.StylePriority.UseBorders = false;
            this.xrTableRow3.Weight = 1;
            // 
            // SNO
            // 
            this.SNO.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.SNO.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SNO.Name = "SNO";
            this.SNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SNO.StylePriority.UseBorders = false;
            this.SNO.StylePriority.UseFont = false;
            this.SNO.StylePriority.UsePadding = false;
            this.SNO.Text = "SNO";
            this.SNO.Weight = 0.054482757305276808D;
            // 
            // JobNumber
            // 
            this.JobNumber.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.JobNumber.Weight = 0.11339079450778791D;
            // 
            // UserName
            // 
            this.UserName.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.UserName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.UserName.Name = "UserName";
            this.UserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.UserName.StylePriority.UseBorders = false;
            this.UserName.StylePriority.UseFont = false;
            this.UserName.StylePriority.UsePadding = false;
            this.UserName.Text = "UserName";
            this.UserName.Weight = 0.14339083771090616D;
            // 
            // Department
            // 
            this.Department.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Department.Name = "Department";
            this.Department.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UsePadding = false;
            this.Department.Text = "Department";
            this.Department.Weight = 0.17436788029886857D;
            // 
            // Designation
            // 
            this.Designation.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Designation.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Designation.Name = "Designation";
            this.Designation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Designation.StylePriority.UseBorders = false;
            this.Designation.StylePriority.UseFont = false;
            this.Designation.StylePriority.UsePadding = false;
            this.Designation.Text = "Designation";
            this.Designation.Weight = 0.15183668990213461D;
            // 
            // Sex
            // 
            this.Sex.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Sex.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Sex.Name = "Sex";
            this.Sex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Sex.StylePriority.UseBorders = false;
            this.Sex.StylePriority.UseFont = false;
            this.Sex.StylePriority.UsePadding = false;
            this.Sex.Text = "Sex";
            this.Sex.Weight = 0.049137928083452631D;
            // 
            // Date
            // 
            this.Date.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Date.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Date.Name = "Date";
            this.Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Date.StylePriority.UseBorders = false;
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UsePadding = false;
            this.Date.Text = "Date";
            this.Date.Weight = 0.13329206100765315D;
            this.Date.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Date_EvaluateBinding);
            // 
            // Day
            // 
            this.Day.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Day.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Day.Name = "Day";
            this.Day.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Day.StylePriority.UseBorders = false;
            this.Day.StylePriority.UseFont = false;
            this.Day.StylePriority.UsePadding = false;
            this.Day.Text = "Day";
            this.Day.Weight = 0.06179545709705997D;
            // 
            // Shift
            // 
            this.Shift.BackColor = System.Drawing.Color.Transparent;
            this.Shift.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Shift.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Shift.Multiline = true;
            this.Shift.Name = "Shift";
            this.Shift.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Shift.StylePriority.UseBackColor = false;
            this.Shift.StylePriority.UseBorders = false;
            this.Shift.StylePriority.UseFont = false;
            this.Shift.StylePriority.UsePadding = false;
            this.Shift.StylePriority.UseTextAlignment = false;
            this.Shift.Text = "shift";
            this.Shift.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Shift.Weight = 0.15704116743830743D;
            // 
            // In1
            // 
            this.In1.BackColor = System.Drawing.Color.Transparent;
            this.In1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.In1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.In1.Name = "In1";
            this.In1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.In1.StylePriority.UseBackColor = false;
            this.In1.StylePriority.UseBorders = false;
            this.In1.StylePriority.UseFont = false;
            this.In1.StylePriority.UsePadding = false;
            this.In1.StylePriority.UseTextAlignment = false;
            this.In1.Text = "In";
            this.In1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.In1.Weight = 0.06896551488766145D;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.Transparent;
            this.Out1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Out1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Out1.Name = "Out1";
            this.Out1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Out1.StylePriority.UseBackColor = false;
            this.Out1.StylePriority.UseBorders = false;
            this.Out1.StylePriority.UseFont = false;
            this.Out1.StylePriority.UsePadding = false;
            this.Out1.StylePriority.UseTextAlignment = false;
            this.Out1.Text = "Out";
            this.Out1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Out1.Weight = 0.0689655148910972D;
            // 
            // Work
            // 
            this.Work.BackColor = System.Drawing.Color.Transparent;
            this.Work.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Work.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Work.Name = "Work";
            this.Work.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Work.StylePriority.UseBackColor = false;
            this.Work.StylePriority.UseBorders = false;
            this.Work.StylePriority.UseFont = false;
            this.Work.StylePriority.UsePadding = false;
            this.Work.StylePriority.UseTextAlignment = false;
            this.Work.Text = "Work";
            this.Work.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Work.Weight = 0.0689655157969693D;
            this.Work.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // OT1
            // 
            this.OT1.BackColor = System.Drawing.Color.Transparent;
            this.OT1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.OT1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OT1.Name = "OT1";
            this.OT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT1.StylePriority.UseBackColor = false;
            this.OT1.StylePriority.UseBorders = false;
            this.OT1.StylePriority.UseFont = false;
            this.OT1.StylePriority.UsePadding = false;
            this.OT1.StylePriority.UseTextAlignment = false;
            this.OT1.Text = "OT1";
            this.OT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.OT1.Weight = 0.0689655148353111D;
            this.OT1.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.Transparent;
            this.Total.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Total.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Total.Name = "Total";
            this.Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Total.StylePriority.UseBackColor = false;
            this.Total.StylePriority.UseBorders = false;
            this.Total.StylePriority.UseFont = false;
            this.Total.StylePriority.UsePadding = false;
            this.Total.StylePriority.UseTextAlignment = false;
            this.Total.Text = "Total";
            this.Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Total.Weight = 0.06896551368590514D;
            this.Total.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // breakTime
            // 
            this.breakTime.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.breakTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.breakTime.Name = "breakTime";
            this.breakTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.breakTime.StylePriority.UseBorders = false;
            this.breakTime.StylePriority.UseFont = false;
            this.breakTime.StylePriority.UsePadding = false;
            this.breakTime.StylePriority.UseTextAlignment = false;
            this.breakTime.Text = "breakTime";
            this.breakTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.breakTime.Weight = 0.06896551827791864D;
            this.breakTime.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // Late
            // 
            this.Late.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Late.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Late.Name = "Late";
            this.Late.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Late.StylePriority.UseBorders = false;
            this.Late.StylePriority.UseFont = false;
            this.Late.StylePriority.UsePadding = false;
            this.Late.StylePriority.UseTextAlignment = false;
            this.Late.Text = "Late";
            this.Late.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Late.Weight = 0.06896551643319371D;
            this.Late.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // Early
            // 
            this.Early.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Early.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Early.Name = "Early";
            this.Early.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Early.StylePriority.UseBorders = false;
            this.Early.StylePriority.UseFont = false;
            this.Early.StylePriority.UsePadding = false;
            this.Early.StylePriority.UseTextAlignment = false;
            this.Early.Text = "Early";
            this.Early.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Early.Weight = 0.06896551207128404D;
            this.Early.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Late_EvaluateBinding);
            // 
            // status
            // 
            this.status.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.status.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.status.Name = "status";
            this.status.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.status.StylePriority.UseBorders = false;
            this.status.StylePriority.UseFont = false;
            this.status.StylePriority.UsePadding = false;
            this.status.StylePriority.UseTextAlignment = false;
            this.status.Text = "status";
            this.status.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.status.Weight = 0.0689655100069338D;
            // 
            // Punches
            // 
            this.Punches.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Punches.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Punches.Name = "Punches";
            this.Punches.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Punches.StylePriority.UseBorders = false;
            this.Punches.StylePriority.UseFont = false;
            this.Punches.StylePriority.UsePadding = false;
            this.Punches.StylePriority.UseTextAlignment = false;
            this.Punches.Text = "Punches";
            this.Punches.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Punches.Weight = 0.27022957381183355D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 36F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 47F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.HeightF = 0F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.Transparent;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 184.375F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1399F, 20F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSNO,
            this.TipJobNumber,
            this.TipName,
            this.TipDepartment,
            this.TipDesignation,
            this.TipSex,
            this.TipDate,
            this.TipDay,
            this.TipShiftName,
            this.TipCheckIn1,
            this.TipCheckOut1,
            this.TipWork,
            this.TipOT1,
            this.TipTotalTime,
            this.TipBreak,
            this.TipLATE,
            this.TipEARLY,
            this.TipStatus,
            this.TipPunches});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBackColor = false;
            this.xrTableRow2.StylePriority.UseBorderColor = false;
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1;
            // 
            // TipSNO
            // 
            this.TipSNO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSNO.Name = "TipSNO";
            this.TipSNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipSNO.StylePriority.UseFont = false;
            this.TipSNO.StylePriority.UsePadding = false;
            this.TipSNO.Text = "SNO";
            this.TipSNO.Weight = 0.054482757305276808D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "E.Code";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipJobNumber.Weight = 0.11339080315818728D;
            // 
            // TipName
            // 
            this.TipName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipName.Name = "TipName";
            this.TipName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipName.StylePriority.UseFont = false;
            this.TipName.StylePriority.UsePadding = false;
            this.TipName.Text = "Name";
            this.TipName.Weight = 0.14339084398091895D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UsePadding = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 0.1743677635164089D;
            // 
            // TipDesignation
            // 
            this.TipDesignation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDesignation.Name = "TipDesignation";
            this.TipDesignation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDesignation.StylePriority.UseFont = false;
            this.TipDesignation.StylePriority.UsePadding = false;
            this.TipDesignation.Text = "TipDesignation";
            this.TipDesignation.Weight = 0.1518368243828182D;
            // 
            // TipSex
            // 
            this.TipSex.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSex.Name = "TipSex";
            this.TipSex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipSex.StylePriority.UseFont = false;
            this.TipSex.StylePriority.UsePadding = false;
            this.TipSex.Text = "Sex";
            this.TipSex.Weight = 0.049137929843121764D;
            // 
            // TipDate
            // 
            this.TipDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDate.Name = "TipDate";
            this.TipDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDate.StylePriority.UseFont = false;
            this.TipDate.StylePriority.UsePadding = false;
            this.TipDate.Text = "Date";
            this.TipDate.Weight = 0.13329206654133613D;
            // 
            // TipDay
            // 
            this.TipDay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDay.Name = "TipDay";
            this.TipDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDay.StylePriority.UseFont = false;
            this.TipDay.StylePriority.UsePadding = false;
            this.TipDay.Text = "Day";
            this.TipDay.Weight = 0.0617954563837389D;
            // 
            // TipShiftName
            // 
            this.TipShiftName.BackColor = System.Drawing.Color.Transparent;
            this.TipShiftName.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipShiftName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftName.Multiline = true;
            this.TipShiftName.Name = "TipShiftName";
            this.TipShiftName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipShiftName.StylePriority.UseBackColor = false;
            this.TipShiftName.StylePriority.UseBorders = false;
            this.TipShiftName.StylePriority.UseFont = false;
            this.TipShiftName.StylePriority.UsePadding = false;
            this.TipShiftName.StylePriority.UseTextAlignment = false;
            this.TipShiftName.Text = "Shift";
            this.TipShiftName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipShiftName.Weight = 0.15704116793592682D;
            // 
            // TipCheckIn1
            // 
            this.TipCheckIn1.BackColor = System.Drawing.Color.Transparent;
            this.TipCheckIn1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipCheckIn1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCheckIn1.Name = "TipCheckIn1";
            this.TipCheckIn1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipCheckIn1.StylePriority.UseBackColor = false;
            this.TipCheckIn1.StylePriority.UseBorders = false;
            this.TipCheckIn1.StylePriority.UseFont = false;
            this.TipCheckIn1.StylePriority.UsePadding = false;
            this.TipCheckIn1.StylePriority.UseTextAlignment = false;
            this.TipCheckIn1.Text = "In";
            this.TipCheckIn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipCheckIn1.Weight = 0.06896552014931723D;
            // 
            // TipCheckOut1
            // 
            this.TipCheckOut1.BackColor = System.Drawing.Color.Transparent;
            this.TipCheckOut1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipCheckOut1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCheckOut1.Name = "TipCheckOut1";
            this.TipCheckOut1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipCheckOut1.StylePriority.UseBackColor = false;
            this.TipCheckOut1.StylePriority.UseBorders = false;
            this.TipCheckOut1.StylePriority.UseFont = false;
            this.TipCheckOut1.StylePriority.UsePadding = false;
            this.TipCheckOut1.StylePriority.UseTextAlignment = false;
            this.TipCheckOut1.Text = "Out";
            this.TipCheckOut1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipCheckOut1.Weight = 0.06896552020895086D;
            // 
            // TipWork
            // 
            this.TipWork.BackColor = System.Drawing.Color.Transparent;
            this.TipWork.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipWork.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipWork.Name = "TipWork";
            this.TipWork.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipWork.StylePriority.UseBackColor = false;
            this.TipWork.StylePriority.UseBorders = false;
            this.TipWork.StylePriority.UseFont = false;
            this.TipWork.StylePriority.UsePadding = false;
            this.TipWork.StylePriority.UseTextAlignment = false;
            this.TipWork.Text = "Work";
            this.TipWork.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipWork.Weight = 0.0689655202089508D;
            // 
            // TipOT1
            // 
            this.TipOT1.BackColor = System.Drawing.Color.Transparent;
            this.TipOT1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipOT1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOT1.Name = "TipOT1";
            this.TipOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipOT1.StylePriority.UseBackColor = false;
            this.TipOT1.StylePriority.UseBorders = false;
            this.TipOT1.StylePriority.UseFont = false;
            this.TipOT1.StylePriority.UsePadding = false;
            this.TipOT1.StylePriority.UseTextAlignment = false;
            this.TipOT1.Text = "OT1";
            this.TipOT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipOT1.Weight = 0.06896551838481796D;
            // 
            // TipTotalTime
            // 
            this.TipTotalTime.BackColor = System.Drawing.Color.Transparent;
            this.TipTotalTime.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipTotalTime.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalTime.Name = "TipTotalTime";
            this.TipTotalTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotalTime.StylePriority.UseBackColor = false;
            this.TipTotalTime.StylePriority.UseBorders = false;
            this.TipTotalTime.StylePriority.UseFont = false;
            this.TipTotalTime.StylePriority.UsePadding = false;
            this.TipTotalTime.StylePriority.UseTextAlignment = false;
            this.TipTotalTime.Text = "Total";
            this.TipTotalTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipTotalTime.Weight = 0.06896551903062142D;
            // 
            // TipBreak
            // 
            this.TipBreak.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBreak.Name = "TipBreak";
            this.TipBreak.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipBreak.StylePriority.UseFont = false;
            this.TipBreak.StylePriority.UsePadding = false;
            this.TipBreak.StylePriority.UseTextAlignment = false;
            this.TipBreak.Text = "Break";
            this.TipBreak.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipBreak.Weight = 0.06896551704557097D;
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
            this.TipLATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipLATE.Weight = 0.0689655186672875D;
            // 
            // TipEARLY
            // 
            this.TipEARLY.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipEARLY.Name = "TipEARLY";
            this.TipEARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipEARLY.StylePriority.UseFont = false;
            this.TipEARLY.StylePriority.UsePadding = false;
            this.TipEARLY.StylePriority.UseTextAlignment = false;
            this.TipEARLY.Text = "Early";
            this.TipEARLY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipEARLY.Weight = 0.06896551956702979D;
            // 
            // TipStatus
            // 
            this.TipStatus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipStatus.Name = "TipStatus";
            this.TipStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipStatus.StylePriority.UseFont = false;
            this.TipStatus.StylePriority.UsePadding = false;
            this.TipStatus.StylePriority.UseTextAlignment = false;
            this.TipStatus.Text = "Status";
            this.TipStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipStatus.Weight = 0.06896551849864829D;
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
            this.TipPunches.Weight = 0.27022977261893066D;
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.EmployeeGroupFooter.HeightF = 20F;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            this.EmployeeGroupFooter.Visible = false;
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.Transparent;
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable3.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1399F, 20F);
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
            this.TotalWork,
            this.TotalOT1,
            this.TotalTotalTime,
            this.TotalBreakTime,
            this.TotalLate,
            this.TotalEarly,
            this.TotalHoliday});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseBackColor = false;
            this.xrTableRow1.StylePriority.UseBorderColor = false;
            this.xrTableRow1.StylePriority.UseBorders = false;
            this.xrTableRow1.Weight = 1;
            // 
            // TipTotal
            // 
            this.TipTotal.BackColor = System.Drawing.Color.Transparent;
            this.TipTotal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipTotal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotal.Name = "TipTotal";
            this.TipTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotal.StylePriority.UseBackColor = false;
            this.TipTotal.StylePriority.UseBorders = false;
            this.TipTotal.StylePriority.UseFont = false;
            this.TipTotal.StylePriority.UseTextAlignment = false;
            this.TipTotal.Text = "Total Times";
            this.TipTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipTotal.Weight = 1.1766664636314463D;
            // 
            // TotalWork
            // 
            this.TotalWork.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TotalWork.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalWork.Name = "TotalWork";
            this.TotalWork.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalWork.StylePriority.UseBorders = false;
            this.TotalWork.StylePriority.UseFont = false;
            this.TotalWork.StylePriority.UsePadding = false;
            this.TotalWork.StylePriority.UseTextAlignment = false;
            this.TotalWork.Text = "Work";
            this.TotalWork.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalWork.Weight = 0.0689654307686065D;
            this.TotalWork.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalLate_SummaryCalculated);
            // 
            // TotalOT1
            // 
            this.TotalOT1.BackColor = System.Drawing.Color.Transparent;
            this.TotalOT1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TotalOT1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalOT1.Name = "TotalOT1";
            this.TotalOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT1.StylePriority.UseBackColor = false;
            this.TotalOT1.StylePriority.UseBorders = false;
            this.TotalOT1.StylePriority.UseFont = false;
            this.TotalOT1.StylePriority.UsePadding = false;
            this.TotalOT1.StylePriority.UseTextAlignment = false;
            this.TotalOT1.Text = "OT1";
            this.TotalOT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalOT1.Weight = 0.0689656842907248D;
            this.TotalOT1.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalLate_SummaryCalculated);
            // 
            // TotalTotalTime
            // 
            this.TotalTotalTime.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TotalTotalTime.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.TotalTotalTime.Name = "TotalTotalTime";
            this.TotalTotalTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalTotalTime.StylePriority.UseBorders = false;
            this.TotalTotalTime.StylePriority.UseFont = false;
            this.TotalTotalTime.StylePriority.UsePadding = false;
            this.TotalTotalTime.StylePriority.UseTextAlignment = false;
            this.TotalTotalTime.Text = "Total";
            this.TotalTotalTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalTotalTime.Weight = 0.06896561308758598D;
            this.TotalTotalTime.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalLate_SummaryCalculated);
            // 
            // TotalBreakTime
            // 
            this.TotalBreakTime.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TotalBreakTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalBreakTime.Name = "TotalBreakTime";
            this.TotalBreakTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalBreakTime.StylePriority.UseBorders = false;
            this.TotalBreakTime.StylePriority.UseFont = false;
            this.TotalBreakTime.StylePriority.UsePadding = false;
            this.TotalBreakTime.StylePriority.UseTextAlignment = false;
            this.TotalBreakTime.Text = "Break";
            this.TotalBreakTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalBreakTime.Weight = 0.0689654328340299D;
            this.TotalBreakTime.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalLate_SummaryCalculated);
            // 
            // TotalLate
            // 
            this.TotalLate.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TotalLate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalLate.Name = "TotalLate";
            this.TotalLate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalLate.StylePriority.UseBorders = false;
            this.TotalLate.StylePriority.UseFont = false;
            this.TotalLate.StylePriority.UsePadding = false;
            this.TotalLate.StylePriority.UseTextAlignment = false;
            this.TotalLate.Text = "Late";
            this.TotalLate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalLate.Weight = 0.06896534863423964D;
            this.TotalLate.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalLate_SummaryCalculated);
            // 
            // TotalEarly
            // 
            this.TotalEarly.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TotalEarly.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalEarly.Name = "TotalEarly";
            this.TotalEarly.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalEarly.StylePriority.UseBorders = false;
            this.TotalEarly.StylePriority.UseFont = false;
            this.TotalEarly.StylePriority.UsePadding = false;
            this.TotalEarly.StylePriority.UseTextAlignment = false;
            this.TotalEarly.Text = "Early";
            this.TotalEarly.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalEarly.Weight = 0.06896567312550722D;
            this.TotalEarly.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalLate_SummaryCalculated);
            // 
            // TotalHoliday
            // 
            this.TotalHoliday.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TotalHoliday.Name = "TotalHoliday";
            this.TotalHoliday.StylePriority.UseBorders = false;
            this.TotalHoliday.StylePriority.UseTextAlignment = false;
            this.TotalHoliday.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalHoliday.Weight = 0.33919530785366786D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PictureBoxCompanyLogo,
            this.CompanyName,
            this.PageTitle,
            this.TimePeriod,
            this.spLine,
            this.xrTable2});
            this.PageHeader.HeightF = 204.375F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15.29166F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(862.25F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270.0001F, 57.29167F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(862.25F, 42F);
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
            this.TimePeriod.SizeF = new System.Drawing.SizeF(862.25F, 25F);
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
            this.spLine.SizeF = new System.Drawing.SizeF(1399F, 2F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // CheckedBy
            // 
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(1091.083F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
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
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.29167F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1091.083F, 32.29167F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // DailyAttendanceReport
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
            this.Margins = new System.Drawing.Printing.Margins(42, 213, 36, 47);
            this.PageHeight = 1169;
            this.PageWidth = 1654;
            this.PaperKind = System.Drawing.Printing.PaperKind.A3;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Created and laid out in InitializeComponent. Data cells are bound in InitReport, and Tip
        /// cells get their text from crm there.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell TipBreak;
        private DevExpress.XtraReports.UI.XRTableCell TipName;
        private DevExpress.XtraReports.UI.XRTableCell TipLATE;
        private DevExpress.XtraReports.UI.XRTableCell TipEARLY;
        private DevExpress.XtraReports.UI.XRTableCell TipStatus;
        /// <summary>
        /// Set invisible in the designer, so neither its totals nor TipTotal print.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell UserName;
        private DevExpress.XtraReports.UI.XRTableCell breakTime;
        private DevExpress.XtraReports.UI.XRTableCell Late;
        private DevExpress.XtraReports.UI.XRTableCell Early;
        private DevExpress.XtraReports.UI.XRTableCell status;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        /// <summary>
        /// Declared public, so code outside this class can change these labels after InitReport has
        /// set them.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell TipTotal;
        public DevExpress.XtraReports.UI.XRTableCell TotalOT1;
        private DevExpress.XtraReports.UI.XRTableCell TotalTotalTime;
        private DevExpress.XtraReports.UI.XRTableCell TotalBreakTime;
        private DevExpress.XtraReports.UI.XRTableCell TotalLate;
        private DevExpress.XtraReports.UI.XRTableCell TotalEarly;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        /// <summary>
        /// InitReport may move and widen this label, and also PageTitle and TimePeriod, to match
        /// xrTable1.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRTableCell TotalWork;
        private DevExpress.XtraReports.UI.XRTableCell SNO;
        private DevExpress.XtraReports.UI.XRTableCell TipSNO;
        /// <summary>
        /// Added to the footer row with no text or binding, so it fills the remaining width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell TotalHoliday;
        private DevExpress.XtraReports.UI.XRTableCell TipTotalTime;
        private DevExpress.XtraReports.UI.XRTableCell Total;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipShiftName;
        private DevExpress.XtraReports.UI.XRTableCell TipCheckIn1;
        private DevExpress.XtraReports.UI.XRTableCell TipCheckOut1;
        private DevExpress.XtraReports.UI.XRTableCell TipWork;
        private DevExpress.XtraReports.UI.XRTableCell TipOT1;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell Shift;
        private DevExpress.XtraReports.UI.XRTableCell In1;
        private DevExpress.XtraReports.UI.XRTableCell Out1;
        private DevExpress.XtraReports.UI.XRTableCell Work;
        private DevExpress.XtraReports.UI.XRTableCell OT1;
        private DevExpress.XtraReports.UI.XRTableCell Day;
        private DevExpress.XtraReports.UI.XRTableCell TipDay;
        private DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRTableCell Designation;
        private DevExpress.XtraReports.UI.XRTableCell Sex;
        private DevExpress.XtraReports.UI.XRTableCell Date;
        private DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        private DevExpress.XtraReports.UI.XRTableCell TipDesignation;
        private DevExpress.XtraReports.UI.XRTableCell TipSex;
        private DevExpress.XtraReports.UI.XRTableCell TipDate;
        #endregion//
        #endregion
    }
}
