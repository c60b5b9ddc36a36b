/*
 * Builds a printable attendance card that shows one small bordered table per employee per day,
 * printed ten across and then down, with a page break before each employee. GetReportData loads
 * flexible timetables, a holiday lookup and the daily detail and summary tables. GetListData then
 * folds rows of the same employee and date into one AttendanceCard, joining their check times line
 * by line and reading work time and signs from the summary table. The caller passes that list to
 * InitReport, which binds the cells, sets the employee grouping and fills the header and footer.
 * Two binding handlers reformat the date and work-time cells as they print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using VALLATO.Entities.HR;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.Report;
using VALLATO.BLL.Attendance;
using VALLATO.Global.Core;
using VALLATO.BLL.HR;
using VALLATO.Language;
using VALLATO.Global.Utilities;
using VALLATO.UI.Base.PopMessage;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Report whose cards are AttendanceCard objects; GetReportData must run first, because it sets
    /// flexibleTimetableList, scheduleBll and daySummaryTable, which the card-building helpers
    /// read.
    /// </summary>
    public class AttendanceCardReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Flexible timetables loaded by GetReportData and matched by id in GetListData to fill the
        /// shift line; it stays null until GetReportData has run.
        /// </summary>
        private List<Timetable> flexibleTimetableList;
        private ScheduleBLL scheduleBll;
        /// <summary>
        /// Source of the localized strings used for weekday names, labels and footer formats.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        /// <summary>
        /// Per-day summary rows loaded by GetReportData; while it is still this empty table,
        /// work-time lookups give 0 and sign lookups give an empty string.
        /// </summary>
        private DataTable daySummaryTable = new DataTable();
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageFooterBand PageFooter;
        private XRPictureBox PictureBoxCompanyLogo;
        private XRLine spLine;
        private XRLine xrLine1;
        public XRPageInfo PageInfo;
        public XRLabel PageDateTime;
        private XRLabel lblPageFooter;
        private GroupHeaderBand EmployeeGroupHeader;
        private XRLabel lblEmployeeName;
        private XRLabel lblReportFooterEmployee;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell attDate;
        private XRTableRow xrTableRow4;
        private XRTableCell Week;
        private XRTableRow xrTableRow5;
        private XRTableCell shift;
        private XRTableRow xrTableRow6;
        private XRTableCell checkinfo;
        private XRTableRow xrTableRow7;
        private XRTableCell worktime;
        private XRTableRow xrTableRow8;
        private XRTableCell sign;
        private XRTable xrTable1;
        private XRTableRow xrTableRow3;
        private XRTableCell Department;
        private XRTableRow xrTableRow1;
        private XRTableCell EmployeeNum;
        private XRTableCell EmployeeName;
        private PageHeaderBand PageHeader;
        private XRLine xrLine2;
        public XRLabel CompanyName;
        public XRLabel PageTitle;
        public XRLabel TimePeriod;
        private IContainer components = null;

        public AttendanceCardReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the check-time text for one record: " " when both times are null, the check-in
        /// time alone, or "in-out"; with only a check-out the result is " -" followed by that time,
        /// because the blank start value is kept.
        /// </summary>
        private string FormatCheckTime(DateTime? checkin, DateTime? checkout)
        {
            string str = " ";

            if (checkin.HasValue)
            {
                str = checkin.Value.ToString(GlobaVaribles.TimeFormatStr);
            }

            if (checkout.HasValue)
            {
                str = string.Format("{0}-{1}", str, checkout.Value.ToString(GlobaVaribles.TimeFormatStr));
            }

            return str;
        }

        /// <summary>
        /// Looks up the first summary row for this pin and day with pc_code '1' and parses its
        /// pc_results as a decimal; returns 0 when no such row exists.
        /// </summary>
        private decimal GetDailyWorkTime(DateTime attDate, string emp_pin)
        {


            // Single quotes in the pin are doubled so the value stays one string literal in the
            // filter; the date is matched through DateTime.ToString(), so it must format the same
            // way as the stored att_date values.
            DataRow[] rows = this.daySummaryTable.Select("emp_pin='" + (emp_pin ?? string.Empty).Replace("'", "''") + "' and att_date='" + attDate.ToString() + "' and pc_code='1'");
            if (rows.Length == 0)
            {
                return 0;
            }
            return decimal.Parse(rows[0]["pc_results"].ToString());
        }

        /// <summary>
        /// Concatenates, in table order, the sign of every summary row for that pin and day whose
        /// pc_results is not '0'; returns an empty string when none match.
        /// </summary>
        private string GetDailySign(DateTime attDate, string emp_pin)
        {
            string sign = string.Empty;
            foreach (DataRow dr in this.daySummaryTable.Select("emp_pin='" + (emp_pin ?? string.Empty).Replace("'", "''") + "' and att_date='" + attDate.ToString() + "' and pc_results<>'0'"))
            {
                sign = sign + dr["sign"].ToString();
            }

            return sign;
        }

        /// <summary>
        /// Folds detail records into one card per employee and day; the next-record check assumes
        /// records of the same day are next to each other in the list.
        /// </summary>
        private object GetListData(List<DayDetails> dayDetailList)
        {
            List<AttendanceCard> dataSource = new List<AttendanceCard>();

            AttendanceCard cardData = null;
            for (int i = 0; i < dayDetailList.Count; i++)
            {
                DayDetails dayDetail = dayDetailList[i];

                // A match here means an earlier record already made this day's card, so only its
                // check times are appended, in the else branch.
                cardData = dataSource.Find(a => a.employee.emp_pin == dayDetail.employee.emp_pin && a.attDate.Date == dayDetail.att_date.Date);

                if (cardData == null)
                {
                    string checkInfo = string.Empty;

                    // strDays is indexed by DayOfWeek, Sunday being 0, and the key is translated
                    // through crm.
                    cardData = new AttendanceCard()
                    {
                        employee = dayDetail.employee,
                        attDate = dayDetail.att_date,
                        week = crm.GetString(GlobaVaribles.strDays[(int)dayDetail.att_date.DayOfWeek], ""),
                    };

                    bool isOneRecord = true;
                    // When the next record belongs to the same employee and day, more lines will
                    // be appended; otherwise a blank second line is added so single-record cards
                    // keep the same two-line height.
                    if (i < dayDetailList.Count - 1)
                    {
                        DayDetails dayDetail2 = dayDetailList[i + 1];
                        if (dayDetail.employee.emp_pin == dayDetail2.employee.emp_pin && dayDetail.att_date.Date == dayDetail2.att_date.Date)
                        {
                            isOneRecord = false;
                        }
                    }

                    if (dayDetail.timetable != null)
                    {
                        // For a flexible timetable the text comes from the loaded flexible list;
                        // with no match there, shiftInfo stays unset.
                        if (dayDetail.timetable.timetable_flexible)
                        {
                            Timetable flexTimetable = flexibleTimetableList.Find(t => t.id == dayDetail.timetable.id);
                            if (flexTimetable != null)
                            {
                                cardData.shiftInfo = flexTimetable.ToString();
                            }
                        }
                        else
                        {
                            cardData.shiftInfo = dayDetail.timetable.ToString();
                        }

                    }

                    if (isOneRecord)
                    {
                        // The second line is a single space so the cell keeps two lines even with
                        // one record.
                        cardData.checkInfo = string.Format("{0}\r\n{1}", FormatCheckTime(dayDetail.checkin, dayDetail.checkout), " ");
                    }
                    else
                    {
                        cardData.checkInfo = FormatCheckTime(dayDetail.checkin, dayDetail.checkout);
                    }

                    cardData.worktime = GetDailyWorkTime(dayDetail.att_date, dayDetail.employee.emp_pin);
                    cardData.sign = GetDailySign(dayDetail.att_date, dayDetail.employee.emp_pin);
                    dataSource.Add(cardData);
                }
                else
                {
                    // Each further record adds a line: records A then B give "A\r\nB"; a third
                    // record makes a third line.
                    cardData.checkInfo = string.Format("{0}\r\n{1}", cardData.checkInfo, FormatCheckTime(dayDetail.checkin, dayDetail.checkout));
                }
            }
            return dataSource;
        }

        /// <summary>
        /// Same folding as the list overload, but over the raw rows from GetEmployeesDailyDetail;
        /// unlike that overload it also fills department and builds the Employee from the row's
        /// columns.
        /// </summary>
        private object GetListData(DataTable dayDetailTable)
        {
            List<AttendanceCard> dataSource = new List<AttendanceCard>();
            AttendanceCard cardData = null;
            for (int i = 0; i < dayDetailTable.Rows.Count; i++)
            {
                DataRow dr = dayDetailTable.Rows[i];
                string emp_pin = dr["emp_pin"].ToString();
                // att_date is parsed from its string form; an empty or unparsable value throws
                // here.
                DateTime dt = Convert.ToDateTime(dr["att_date"].ToString());
                // 签到时间
                DateTime? checkin = null;

                // 签退时间
                DateTime? checkout = null;
                // Empty checkin or checkout columns stay null, so FormatCheckTime drops that part.
                if (!string.IsNullOrEmpty(dr["checkin"].ToString()))
                {
                    checkin = Convert.ToDateTime(dr["checkin"].ToString());
                }
                if (!string.IsNullOrEmpty(dr["checkout"].ToString()))
                {
                    checkout = Convert.ToDateTime(dr["checkout"].ToString());
                }
                cardData = dataSource.Find(a => a.employee.emp_pin == emp_pin && a.attDate.Date == dt.Date);

                if (cardData == null)
                {
                    string checkInfo = string.Empty;

                    // employee_id and pin are parsed with int.Parse and long.Parse, so these
                    // columns must hold numbers for every row.
                    cardData = new AttendanceCard()
                    {
                        employee = new Employee()
                        {
                            id = int.Parse(dr["employee_id"].ToString()),
                            emp_pin = emp_pin,
                            pin = long.Parse(dr["pin"].ToString()),
                            emp_Name = new EmployeeName() { emp_firstname = dr["emp_firstname"].ToString(), emp_lastname = dr["emp_lastname"].ToString() }
                        },
                        department = dr["dept_name"].ToString(),
                        attDate = dt,
                        week = crm.GetString(GlobaVaribles.strDays[(int)dt.DayOfWeek], ""),

                    };

                    bool isOneRecord = true;
                    if (i < dayDetailTable.Rows.Count - 1)
                    {
                        DataRow dr2 = dayDetailTable.Rows[i + 1];
                        if (emp_pin == dr2["emp_pin"].ToString() && dt.Date == Convert.ToDateTime(dr2["att_date"].ToString()).Date)
                        {
                            isOneRecord = false;
                        }
                    }

                    // A non-empty timetable_name means the day has a shift; otherwise the holiday
                    // name is shown if the date is a holiday, and shiftInfo stays unset if not.
                    if (!string.IsNullOrEmpty(dr["timetable_name"].ToString()))
                    {
                        // A timetable id found in the flexible list gives a full 24-hour window: a
                        // daychanged of 05:00 gives 05:00 through 04:59:59, both formatted with
                        // TimeFormatStr.
                        Timetable flexTimetable = flexibleTimetableList.Find(t => t.id == StringExtendMethod.ToInt(dr["timetable_id"].ToString()));
                        if (flexTimetable != null)
                        {
                            cardData.shiftInfo = string.Format("{0}-{1}",
                            flexTimetable.flexibleTimetableList[0].daychanged.ToString(GlobaVaribles.TimeFormatStr),
                            flexTimetable.flexibleTimetableList[0].daychanged.AddHours(24).AddSeconds(-1).ToString(GlobaVaribles.TimeFormatStr));
                        }
                        else
                        {
                            // Non-flexible shifts show the row's timetable_start and timetable_end
                            // times.
                            cardData.shiftInfo = string.Format("{0}-{1}",
                            Convert.ToDateTime(dr["timetable_start"].ToString()).ToString(GlobaVaribles.TimeFormatStr),
                            Convert.ToDateTime(dr["timetable_end"].ToString()).ToString(GlobaVaribles.TimeFormatStr));
                        }
                    }
                    else
                    {
                        HolidayDetails holiday = scheduleBll.IsHoliday(dt);
                        if (holiday != null)
                        {
                            cardData.shiftInfo = holiday.hor_name;
                        }
                    }

                    if (isOneRecord)
                    {
                        cardData.checkInfo = string.Format("{0}\r\n{1}", FormatCheckTime(checkin, checkout), " ");
                    }
                    else
                    {
                        cardData.checkInfo = FormatCheckTime(checkin, checkout);
                    }

                    cardData.worktime = GetDailyWorkTime(dt, emp_pin);
                    cardData.sign = GetDailySign(dt, emp_pin);

                    dataSource.Add(cardData);
                }
                else
                {
                    cardData.checkInfo = string.Format("{0}\r\n{1}", cardData.checkInfo, FormatCheckTime(checkin, checkout));
                }
            }
            return dataSource;
        }

        /// <summary>
        /// Loads everything the card-building helpers depend on and returns a
        /// List&lt;AttendanceCard&gt; typed as object, which the caller passes to InitReport.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            TimetableBLL timetableBll = new TimetableBLL();
            this.flexibleTimetableList = timetableBll.GetAllFlexibleTimetable();
            CompanyBLL companyBll = new CompanyBLL();
            // The schedule helper is built for the default company and is used only for the
            // holiday lookup on days with no timetable.
            this.scheduleBll = new ScheduleBLL(companyBll.GetDefaultCompany());

            DataTable dayDetailTable = new DataTable();

            string subSql = string.Empty;
            subSql = GenerateSubCriteria.GetSubin(templateEntity);
            DateTime stardate = Convert.ToDateTime(templateEntity.FormDate).Date;
            DateTime endDate = Convert.ToDateTime(templateEntity.ToDate).Date;
            dayDetailTable = new DayDetailsBLL()
                .GetEmployeesDailyDetail(subSql, templateEntity, false, false);

            // The summary must be loaded before GetListData, since every card reads work time and
            // signs from it.
            this.daySummaryTable = new DaySummaryBLL().GetEmployeesDailySummary(subSql, templateEntity, true);
            return this.GetListData(dayDetailTable);
        }

        /// <summary>
        /// Sets up grouping, bindings and header and footer text for one data list; grouping fields
        /// and bindings are added, not replaced, so call it once per report instance.
        /// </summary>
        public void InitReport(List<AttendanceCard> data, object paramters)
        {
            // 分组合并
            this.EmployeeGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("employee.pin", XRColumnSortOrder.Ascending));

            this.EmployeeNum.DataBindings.Add("Text", data, "employee.emp_pin");
            this.EmployeeName.DataBindings.Add("Text", data, "employee.emp_Name.Fullname");
            this.Department.DataBindings.Add("Text", data, "department");
            this.attDate.DataBindings.Add("Text", data, "attDate");
            this.Week.DataBindings.Add("Text", data, "week");
            this.checkinfo.DataBindings.Add("Text", data, "checkInfo");
            this.shift.DataBindings.Add("Text", data, "shiftInfo");
            this.worktime.DataBindings.Add("Text", data, "worktime");
            this.sign.DataBindings.Add("Text", data, "sign");

            this.lblEmployeeName.DataBindings.Add("Text", data, "employee.emp_Name.Fullname");
            this.lblReportFooterEmployee.Text = crm.GetString("AttendanceCardReportFooterEmployee", "");
            // paramters is read dynamically: it must expose fromDate and toDate members, or the
            // lookup fails at run time.
            this.TimePeriod.Text = string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom", ""), ReportDateTimeFormat.GetReportDateString(((dynamic)paramters).fromDate), crm.GetString("TipTo", ""), ReportDateTimeFormat.GetReportDateString(((dynamic)paramters).toDate));

            #region 打印页眉、页脚

            string strCompanyName = string.Empty;
            Boolean hasImage = false;
            Image picCompanyLogo = null;

            CompanyLogo.Get(out strCompanyName, out picCompanyLogo, out hasImage);
            this.CompanyName.Text = strCompanyName;

            this.PictureBoxCompanyLogo.Image = picCompanyLogo;

            // With no logo, the three header labels are moved to span the full separator line
            // instead of starting at 270 beside the logo area.
            if (!hasImage)
            {
                this.CompanyName.LeftF = this.spLine.LeftF;
                this.CompanyName.WidthF = this.spLine.WidthF;

                this.PageTitle.LeftF = this.spLine.LeftF;
                this.PageTitle.WidthF = this.spLine.WidthF;

                this.TimePeriod.LeftF = this.spLine.LeftF;
                this.TimePeriod.WidthF = this.spLine.WidthF;
            }

            // The localized footer text is a format string whose {0} receives the company name.
            this.lblPageFooter.Text = string.Format(crm.GetString("AttendanceCardReportFooter", ""), strCompanyName);

            this.PageInfo.Format = crm.GetString("TipPageInfo", "");
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            #endregion
        }

        /// <summary>
        /// Rewrites a bound date into the report's date format through its string form; null or
        /// empty values are left as they are.
        /// </summary>
        private void attDate_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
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
        /// Rounds the work time to a whole number and shows it through TimetoString; a result of 0
        /// leaves the cell blank.
        /// </summary>
        private void worktime_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null)
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    // Math.Round on a decimal rounds halves to even: 0.5 becomes 0 and so prints
                    // blank, 1.5 becomes 2 and 2.5 becomes 2.
                    int hminute = (int)Math.Round(decimal.Parse(e.Value.ToString()));
                    if (hminute == 0)
                    {
                        e.Value = string.Empty;
                    }
                    else
                    {
                        e.Value = ReportDateTimeFormat.TimetoString(hminute);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container and then the report itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the bands and controls: a 10-column Detail band of 77-wide, six-row card tables,
        /// an employee group header with department, pin and name, and page header and footer bands
        /// whose text InitReport fills later.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttendanceCardReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.attDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Week = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.shift = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.checkinfo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.worktime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.sign = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblPageFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportFooterEmployee = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lblEmployeeName = new DevExpress.XtraReports.UI.XRLabel();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.EmployeeNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 134.9167F;
            this.Detail.MultiColumn.ColumnCount = 10;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8});
            this.xrTable2.SizeF = new System.Drawing.SizeF(77.16669F, 129.5833F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.attDate});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // attDate
            // 
            this.attDate.Name = "attDate";
            this.attDate.StylePriority.UseTextAlignment = false;
            this.attDate.Text = "attDate";
            this.attDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.attDate.Weight = 3D;
            this.attDate.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.attDate_EvaluateBinding);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Week});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // Week
            // 
            this.Week.Name = "Week";
            this.Week.StylePriority.UseTextAlignment = false;
            this.Week.Text = "Week";
            this.Week.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Week.Weight = 3D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.shift});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // shift
            // 
            this.shift.Name = "shift";
            this.shift.StylePriority.UseTextAlignment = false;
            this.shift.Text = "shift";
            this.shift.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.shift.Weight = 3D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.checkinfo});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // checkinfo
            // 
            this.checkinfo.Multiline = true;
            this.checkinfo.Name = "checkinfo";
            this.checkinfo.StylePriority.UseTextAlignment = false;
            this.checkinfo.Text = "checkinfo";
            this.checkinfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.checkinfo.Weight = 3D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.worktime});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // worktime
            // 
            this.worktime.Name = "worktime";
            this.worktime.StylePriority.UseTextAlignment = false;
            this.worktime.Text = "worktime";
            this.worktime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.worktime.Weight = 3D;
            this.worktime.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.worktime_EvaluateBinding);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.sign});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // sign
            // 
            this.sign.Name = "sign";
            this.sign.StylePriority.UseTextAlignment = false;
            this.sign.Text = "sign";
            this.sign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.sign.Weight = 3D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25.5F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 44.33333F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 157.7084F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(791F, 2.083321F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPageFooter,
            this.xrLine1,
            this.PageInfo,
            this.PageDateTime,
            this.lblReportFooterEmployee,
            this.xrLine2,
            this.lblEmployeeName});
            this.PageFooter.HeightF = 178.375F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lblPageFooter
            // 
            this.lblPageFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPageFooter.LocationFloat = new DevExpress.Utils.PointFloat(30.83329F, 81.99998F);
            this.lblPageFooter.Name = "lblPageFooter";
            this.lblPageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageFooter.SizeF = new System.Drawing.SizeF(760.1667F, 53.20833F);
            this.lblPageFooter.StylePriority.UseFont = false;
            this.lblPageFooter.StylePriority.UseTextAlignment = false;
            this.lblPageFooter.Text = resources.GetString("lblPageFooter.Text");
            this.lblPageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.BorderWidth = 1F;
            this.xrLine1.LineWidth = 2;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0.0001033147F, 139.2083F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(800.9999F, 2.083351F);
            this.xrLine1.StylePriority.UseBorderWidth = false;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(626.0001F, 147.25F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(164.9999F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0.0001033147F, 147.25F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(462.5F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.Text = "PageDateTime";
            // 
            // lblReportFooterEmployee
            // 
            this.lblReportFooterEmployee.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblReportFooterEmployee.LocationFloat = new DevExpress.Utils.PointFloat(257.2916F, 29.66665F);
            this.lblReportFooterEmployee.Name = "lblReportFooterEmployee";
            this.lblReportFooterEmployee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportFooterEmployee.SizeF = new System.Drawing.SizeF(252.0833F, 23F);
            this.lblReportFooterEmployee.StylePriority.UseFont = false;
            this.lblReportFooterEmployee.StylePriority.UseTextAlignment = false;
            this.lblReportFooterEmployee.Text = "lblReportFooterEmployee";
            this.lblReportFooterEmployee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.BorderWidth = 1F;
            this.xrLine2.LineWidth = 2;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(216.6667F, 26.66671F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(347.25F, 2.083287F);
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblEmployeeName.LocationFloat = new DevExpress.Utils.PointFloat(257.2916F, 52.66666F);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEmployeeName.SizeF = new System.Drawing.SizeF(252.0833F, 23F);
            this.lblEmployeeName.StylePriority.UseFont = false;
            this.lblEmployeeName.StylePriority.UseTextAlignment = false;
            this.lblEmployeeName.Text = "lblEmployeeName";
            this.lblEmployeeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.EmployeeGroupHeader.HeightF = 50F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            this.EmployeeGroupHeader.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.EmployeeGroupHeader.RepeatEveryPage = true;
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(300F, 50F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Department});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // Department
            // 
            this.Department.Name = "Department";
            this.Department.Text = "Department";
            this.Department.Weight = 3D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.EmployeeNum,
            this.EmployeeName});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // EmployeeNum
            // 
            this.EmployeeNum.Name = "EmployeeNum";
            this.EmployeeNum.Text = "EmployeeNum";
            this.EmployeeNum.Weight = 1D;
            // 
            // EmployeeName
            // 
            this.EmployeeName.Name = "EmployeeName";
            this.EmployeeName.Text = "EmployeeName";
            this.EmployeeName.Weight = 2D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CompanyName,
            this.PageTitle,
            this.TimePeriod,
            this.PictureBoxCompanyLogo,
            this.spLine});
            this.PageHeader.HeightF = 167.9167F;
            this.PageHeader.Name = "PageHeader";
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(381F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 57.00002F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(381F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270F, 99F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(380.9984F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // AttendanceCardReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageFooter,
            this.EmployeeGroupHeader,
            this.PageHeader});
            this.Margins = new System.Drawing.Printing.Margins(25, 24, 26, 44);
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
