/*
 * Builds a per-day schedule listing for employees and prints it as a DevExpress report grouped by
 * department, then employee, then date. GetReportData fills the flexibleTimetableList field before
 * its loop, and UpdateTableRowForSchedule reads that field for each row, so the helper depends on
 * that ordering. GetReportData creates one DataTable row for every active employee and every day
 * in the requested range. It copies employee, department, exception and shift details into string
 * columns. InitReport then adds grouping, binds the cells to the columns that CreateReportTable
 * declares, and fills the localized captions and the header.
 */
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Entities.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.Data;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace VALLATO.UI.Report.AttendanceReport
{
    public  class EmpScheduleReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// 所有的弹性班次列表
        /// </summary>
        private List<Timetable> flexibleTimetableList;
        public Base.PopMessage.SetProgressBarMaxValue setMaxValue = null;//设置进度条的最大值
        public Base.PopMessage.ProgressBarIncrement increment = null;//进度条向前步进1
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLine spLine;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        private DevExpress.XtraReports.UI.GroupFooterBand DateGroupFooter;
        private DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        private DevExpress.XtraReports.UI.GroupFooterBand DepartmentGroupFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        public DevExpress.XtraReports.UI.GroupHeaderBand DepartmentGroupHeader;
        public DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        public DevExpress.XtraReports.UI.GroupHeaderBand DateGroupHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        public DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        public DevExpress.XtraReports.UI.XRTableCell TipFullName;
        public DevExpress.XtraReports.UI.XRTableCell FullName;
        public DevExpress.XtraReports.UI.XRTableCell TipCardNumber;
        public DevExpress.XtraReports.UI.XRTableCell CardNumber;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipDate;
        public DevExpress.XtraReports.UI.XRTableCell TipShiftException;
        public DevExpress.XtraReports.UI.XRTableCell TipShiftStart;
        public DevExpress.XtraReports.UI.XRTableCell TipBreakStart;
        public DevExpress.XtraReports.UI.XRTableCell TipBreakEnd;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        public DevExpress.XtraReports.UI.XRTableCell JobNumber;
        public DevExpress.XtraReports.UI.XRTableCell Date;
        public DevExpress.XtraReports.UI.XRTableCell Shift;
        public DevExpress.XtraReports.UI.XRTableCell ShiftStart;
        public DevExpress.XtraReports.UI.XRTableCell BreakStart;
        public DevExpress.XtraReports.UI.XRTableCell BreakEnd;
        public DevExpress.XtraReports.UI.XRTableCell TipShiftEnd;
        public DevExpress.XtraReports.UI.XRTableCell Exception;
        public DevExpress.XtraReports.UI.XRTableCell ShiftEnd;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;

        //声明资源管理器实例
        protected Language.ResourcesManagement crm = Language.Language.GetLanguageRes();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the designer layout is built here; grouping, data bindings and captions stay unset
        /// until InitReport runs.
        /// </summary>
        public EmpScheduleReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 声明了绑定报表数据结构的DataTable
        /// </summary>
        /// <returns></returns>
        private DataTable CreateReportTable()
        {
            // Only pin (Int64) and schedule_date (DateTime) are typed; every other column defaults
            // to string. Times are therefore stored already formatted, and pin sorts numerically
            // in the employee group.
            DataTable dt = new DataTable
            {
                Columns = { 
                    {"pin",typeof(Int64)}
                    , "emp_pin"
                    , "fullname"
                    , "emp_cardNumber"
                    , "dept_code"
                    , "dept_name"
                    , {"schedule_date",typeof(DateTime)}
                    , "BreakStart"
                    , "BreakEnd"
                    , "timetable_id"
                    , "timetable_name"
                    , "timetable_start"
                    , "timetable_end"
                    , "pc_desc"
                }
            };
            return dt;
        }
        /// <summary>
        /// 将员工排班获得的根据排班类型，将班次信息的相应值设定服DataRow中 
        /// </summary>
        /// <param name="scheduleDetail">员工班次详细</param>
        /// <param name="dr">相应时间对应的DataRow</param>
        private void UpdateTableRowForSchedule(ScheduleDetail scheduleDetail, DataRow dr)
        {
            string ScheduleTypeName = string.Empty;
            Timetable tempTimetable = null;
            TimetableBLL timetableBLL = new TimetableBLL();
            if (scheduleDetail != null)
            {
                if (scheduleDetail.detail != null)
                {
                    // The branch is chosen by exact runtime type name, so a subclass of these
                    // detail types matches none of the branches. A holiday sets only the name and
                    // leaves tempTimetable null, so the time and break columns stay DBNull.
                    ScheduleTypeName = scheduleDetail.detail.GetType().Name;
                    if (ScheduleTypeName == "HolidayDetails")
                    {
                        dr["timetable_name"] = (scheduleDetail.detail as HolidayDetails).hor_name;
                    }
                    else if (ScheduleTypeName == "EmployeeTempShift")
                    {
                        tempTimetable = (scheduleDetail.detail as EmployeeTempShift).timetable;
                    }
                    else if (ScheduleTypeName == "ShiftDetails")
                    {
                        tempTimetable = (scheduleDetail.detail as ShiftDetails).timetable;
                    }
                    // Reached only for temp shifts and regular shift details that carry a
                    // timetable; any other detail type leaves the row's shift columns empty.
                    if (tempTimetable != null)
                    {
                        dr["timetable_id"] = tempTimetable.id.ToString();
                        dr["timetable_name"] = tempTimetable.timetable_info.timetable_name.ToString();
                        // A flexible shift is shown as a 24-hour window that starts at daychanged.
                        // For example, daychanged 06:00 gives a start of 06:00 and an end of 06:00
                        // + 24h − 1s = 05:59:59, rendered with TimeFormatStr. If the id is missing
                        // from the cached flexible list, both columns stay empty.
                        if (tempTimetable.timetable_flexible)
                        {
                            //flexibleTimetableList 是所有弹性班次的列表，tempTimetable.id是传过来的班次Id值
                            Timetable flexibleTimetable = flexibleTimetableList.Find(t => t.id == tempTimetable.id);
                            if (flexibleTimetable != null)
                            {
                                // Only the first entry of the flexible timetable's own list is
                                // used.
                                dr["timetable_start"] = flexibleTimetable.flexibleTimetableList[0].daychanged.ToString(GlobaVaribles.TimeFormatStr);
                                dr["timetable_end"] = flexibleTimetable.flexibleTimetableList[0].daychanged.AddHours(24).AddSeconds(-1).ToString(GlobaVaribles.TimeFormatStr);
                            }

                        }
                        else
                        {
                            dr["timetable_start"] = tempTimetable.timetable_info.timetable_start.ToString(GlobaVaribles.TimeFormatStr);
                            dr["timetable_end"] = tempTimetable.timetable_info.timetable_end.ToString(GlobaVaribles.TimeFormatStr);
                        }
                        //根据班次Id，重新重新加载班次数据，包括休息时间
                        tempTimetable = timetableBLL.GetTimetabelAndBreakByID(tempTimetable.id);
                        if (tempTimetable != null)
                        {
                            if (tempTimetable.break_timetableList != null)
                            {
                                if (tempTimetable.break_timetableList.Count > 0)
                                {
                                    dr["BreakStart"] = tempTimetable.break_timetableList[0].break_start.ToString(GlobaVaribles.TimeFormatStr);
                                    dr["BreakEnd"] = tempTimetable.break_timetableList[0].break_end.ToString(GlobaVaribles.TimeFormatStr);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取员工排班信息
        /// </summary>
        /// <param name="templateEntity"></param>
        /// <returns></returns>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            //获取所有弹性班次列表
            TimetableBLL timetableBLL = new TimetableBLL();
            // This must run before the row loop, because UpdateTableRowForSchedule searches this
            // field for every flexible shift.
            flexibleTimetableList = timetableBLL.GetAllFlexibleTimetable();
            //动态加载数据信息
            EmployeeBLL employeeBLL = new EmployeeBLL();
            //获取员工条件  
            string EmployeeSubSql = GenerateSubCriteria.GetSubin(templateEntity);

            List<int> intEmployeeList = new List<int>();
            // GetSubin yields comma-separated employee ids, for example "3,7,12" gives [3, 7, 12].
            // int.Parse throws on any blank or non-numeric token, including one produced by a
            // trailing comma.
            if (!string.IsNullOrEmpty(EmployeeSubSql))
            {
                string[] str = EmployeeSubSql.Split(',');
                for (int i = 0; i < str.Length; i++)
                {
                    intEmployeeList.Add(int.Parse(str[i]));
                }
            }

            //获取员工列表
            List<Employee> employeeList = new EmployeeBLL().GetSelectedEmployees(intEmployeeList);

            //划分拆分 员工 日期, 在外面加载，减少Sql次数，加快加载时间
            ExceptionAssignBLL exceptionAssignBLL = new ExceptionAssignBLL();
            // Exceptions for all selected employees and the whole range are fetched in one call,
            // then matched in memory for each employee and day.
            List<ExceptionAssign> exceptionList = exceptionAssignBLL.GetExceptions(employeeList, Convert.ToDateTime(templateEntity.FormDate), Convert.ToDateTime(templateEntity.ToDate));

            //准备查询的开始日期
            DateTime beginDate = Convert.ToDateTime(templateEntity.FormDate).Date;
            //准备查询的结束日期
            DateTime toDate = Convert.ToDateTime(templateEntity.ToDate).Date;
             

            DataTable dt = CreateReportTable();

            //初始化默认公司
            Company company = new CompanyBLL().GetDefaultCompany();
            // The schedule service is built from the default company, and the same instance serves
            // every employee.
            ScheduleBLL scheduleBLL = new ScheduleBLL(company);

            List<ScheduleDetail> scheduleDetailList = new List<ScheduleDetail>();

            foreach (Employee model in employeeList)
            {
                // Employees whose emp_active is anything other than 1 produce no rows at all.
                if (model.emp_active != 1) continue;
                // Each employee's schedule for the full range is loaded once, and each day then
                // picks its entry from this list.
                scheduleDetailList = scheduleBLL.GetEmployeeSchedule(model, beginDate, toDate);
                // The range is inclusive. For example, the 1st to the 3rd gives three rows per
                // active employee. If the start date is after the end date, no rows are produced.
                for (DateTime BeginDate = beginDate; BeginDate <= toDate; BeginDate = BeginDate.AddDays(1))
                {
                    DataRow dr = dt.NewRow();

                    dr["pin"] = model.pin;
                    dr["emp_pin"] = model.emp_pin;
                    dr["fullname"] = model.emp_Name.Fullname;
                    dr["emp_cardNumber"] = model.emp_cardNumber;
                    dr["schedule_date"] = BeginDate;
                    // Without a department, dept_code and dept_name stay DBNull, and those rows
                    // share one department group with an empty heading.
                    if (model.department != null)
                    {
                        dr["dept_code"] = model.department.dept_code;
                        dr["dept_name"] = model.department.dept_name;
                    }
                    // Find returns the first match, so only one exception is shown per day. The
                    // match needs exception_date to equal the midnight value exactly, so an
                    // exception_date carrying a time of day would not match.
                    ExceptionAssign exception = exceptionList.Find(e => e.employee.id == model.id && e.exception_date == BeginDate.Date);
                    if (exception != null)
                    {
                        // The paycode description is localized through the key "pc_" +
                        // description, and the raw description is the fallback. For example,
                        // "Sick" looks up "pc_Sick".
                        dr["pc_desc"] = crm.GetString("pc_" + exception.paycode.pc_desc, exception.paycode.pc_desc);
                    }
                    // When no schedule entry exists for the day, null is passed and the row keeps
                    // only the employee, date and exception data.
                    ScheduleDetail scheduleDetail = scheduleDetailList.Find(s => s.date.Date == BeginDate.Date);

                    // The row is filled completely before Rows.Add, so the table never holds a
                    // half-built row.
                    UpdateTableRowForSchedule(scheduleDetail, dr);
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// Group fields are appended on every call. Department (Level 2) is the outer group, then
        /// employee (Level 1), then date (Level 0), each sorted ascending. The bindings expect the
        /// column names declared in CreateReportTable.
        /// </summary>
        public void InitReport(DataTable data, object paramters)
        {
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            EmployeeGroupHeader.GroupFields.Add(new GroupField("pin", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            DateGroupHeader.GroupFields.Add(new GroupField("schedule_date", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            string ReportDateFormat = Global.Utilities.ReportDateTimeFormat.GetReportDataFormat();
            string ReportTimeFormat = Global.Utilities.ReportDateTimeFormat.GetReportTimeFormat();
            Department.DataBindings.Add("Text", data, "dept_name");
            FullName.DataBindings.Add("Text", data, "fullname");
            CardNumber.DataBindings.Add("Text", data, "emp_cardNumber");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            // The bound date is reformatted again in Date_EvaluateBinding, which is wired to this
            // cell's EvaluateBinding event in InitializeComponent.
            Date.DataBindings.Add("Text", data, "schedule_date", ReportDateFormat);
            Shift.DataBindings.Add("Text", data, "timetable_name");
            ShiftStart.DataBindings.Add("Text", data, "timetable_start", ReportTimeFormat);
            ShiftEnd.DataBindings.Add("Text", data, "timetable_end", ReportTimeFormat);
            Exception.DataBindings.Add("Text", data, "pc_desc", ReportTimeFormat);

            BreakStart.DataBindings.Add("Text", data, "BreakStart");
            BreakEnd.DataBindings.Add("Text", data, "BreakEnd");
            // paramters is read dynamically and must expose fromDate and toDate; if either is
            // missing, the runtime binder throws when this line runs. The result reads as the
            // localized "from" caption, the from date, the "to" caption, and the to date.
            TimePeriod.Text = string.Format(
                "{0} {1} {2} {3}",
                crm.GetString("TipFrom", ""),
                Global.Utilities.ReportDateTimeFormat.GetReportDateString(((dynamic)paramters).fromDate),
                crm.GetString("TipTo", ""),
                Global.Utilities.ReportDateTimeFormat.GetReportDateString(((dynamic)paramters).toDate)
                );
            // Captions come from the language resources, and a missing key yields an empty string.
            // The exceptions are CheckedBy and ApprovedBy, which fall back to English text.
            this.TipDepartment.Text = this.crm.GetString("TipDepartment", "");
            this.TipFullName.Text = this.crm.GetString("TipFullName", "");
            this.TipCardNumber.Text = this.crm.GetString("TipCardNumber", "");
            this.TipJobNumber.Text = this.crm.GetString("TipJobNumber", "");
            this.TipDate.Text = this.crm.GetString("TipDate", "");
            this.TipShiftException.Text = this.crm.GetString("TipShiftException", "");
            this.TipShiftStart.Text = this.crm.GetString("TipShiftStart", "");
            this.TipShiftEnd.Text = this.crm.GetString("TipShiftEnd", "");
            this.TipBreakStart.Text = this.crm.GetString("TipBreakStart", "");
            this.TipBreakEnd.Text = this.crm.GetString("TipBreakEnd", "");
            this.PageInfo.Text = this.crm.GetString("TipPageInfo", "");
            // The timestamp is taken when InitReport runs, so it stays fixed however long the
            // report is previewed or printed afterwards.
            this.PageDateTime.Text = this.crm.GetString("TipPageDateTime", "") + Global.Utilities.ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            this.CheckedBy.Text = this.crm.GetString("CheckedBy", "Checked By");
            this.ApprovedBy.Text = this.crm.GetString("ApprovedBy", "Approved By");

            //获取公司名称及Logo
            string CompanyNameStr = string.Empty;
            bool LogoIsNull = false;
            Image LogoImage = null;
            // The company name, the logo image and a flag telling whether the logo is null all
            // come back through out parameters.
            BLL.HR.CompanyLogo.Get(out CompanyNameStr, out LogoImage, out LogoIsNull);
            CompanyName.Text = CompanyNameStr;
            this.PictureBoxCompanyLogo.Image = LogoImage;
            // When LogoIsNull is false, the company name, title and period labels take spLine's
            // left edge (0) and width (740). They then span the full header instead of starting at
            // 270, beside the 270-wide logo box.
            if (!LogoIsNull)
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
        /// Each bound date value is converted to a string and reformatted. A null value is passed
        /// through unchanged, so the cell shows nothing.
        /// </summary>
        private void Date_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                e.Value = Global.Utilities.ReportDateTimeFormat.GetReportDateString(e.Value.ToString());
            }
            
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only when disposing is true. The base
            // class then releases the report's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.DateGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.Shift = new DevExpress.XtraReports.UI.XRTableCell();
            this.Exception = new DevExpress.XtraReports.UI.XRTableCell();
            this.ShiftStart = new DevExpress.XtraReports.UI.XRTableCell();
            this.ShiftEnd = new DevExpress.XtraReports.UI.XRTableCell();
            this.BreakStart = new DevExpress.XtraReports.UI.XRTableCell();
            this.BreakEnd = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.CardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftException = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftStart = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftEnd = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBreakStart = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBreakEnd = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.DepartmentGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Expanded = false;
            this.Detail.HeightF = 100F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 23F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 13.54167F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.3333F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(740F, 4.166702F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 56.99997F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(375.625F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // DateGroupHeader
            // 
            this.DateGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.DateGroupHeader.HeightF = 25F;
            this.DateGroupHeader.Name = "DateGroupHeader";
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xrTable5.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable5.SizeF = new System.Drawing.SizeF(730F, 25F);
            this.xrTable5.StylePriority.UseBackColor = false;
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.JobNumber,
            this.Date,
            this.Shift,
            this.Exception,
            this.ShiftStart,
            this.ShiftEnd,
            this.BreakStart,
            this.BreakEnd});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.StylePriority.UseTextAlignment = false;
            this.xrTableRow7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableRow7.Weight = 1D;
            // 
            // JobNumber
            // 
            this.JobNumber.BackColor = System.Drawing.Color.Transparent;
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Multiline = true;
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.JobNumber.Weight = 0.15660916032462285D;
            // 
            // Date
            // 
            this.Date.BackColor = System.Drawing.Color.Transparent;
            this.Date.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.Date.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Date.Multiline = true;
            this.Date.Name = "Date";
            this.Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Date.StylePriority.UseBorders = false;
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UseTextAlignment = false;
            this.Date.Text = "Date";
            this.Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Date.Weight = 0.1192529191641972D;
            this.Date.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Date_EvaluateBinding);
            // 
            // Shift
            // 
            this.Shift.BackColor = System.Drawing.Color.Transparent;
            this.Shift.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.Shift.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Shift.Multiline = true;
            this.Shift.Name = "Shift";
            this.Shift.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Shift.StylePriority.UseBorders = false;
            this.Shift.StylePriority.UseFont = false;
            this.Shift.StylePriority.UseTextAlignment = false;
            this.Shift.Text = "Shift";
            this.Shift.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Shift.Weight = 0.11422413793103449D;
            // 
            // Exception
            // 
            this.Exception.BackColor = System.Drawing.Color.Transparent;
            this.Exception.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.Exception.Name = "Exception";
            this.Exception.StylePriority.UseBackColor = false;
            this.Exception.StylePriority.UseBorders = false;
            this.Exception.StylePriority.UseTextAlignment = false;
            this.Exception.Text = "Exception";
            this.Exception.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Exception.Weight = 0.11422413793103449D;
            // 
            // ShiftStart
            // 
            this.ShiftStart.BackColor = System.Drawing.Color.Transparent;
            this.ShiftStart.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.ShiftStart.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ShiftStart.Multiline = true;
            this.ShiftStart.Name = "ShiftStart";
            this.ShiftStart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ShiftStart.StylePriority.UseBorders = false;
            this.ShiftStart.StylePriority.UseFont = false;
            this.ShiftStart.StylePriority.UseTextAlignment = false;
            this.ShiftStart.Text = "ShiftStart";
            this.ShiftStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.ShiftStart.Weight = 0.12413796786604257D;
            // 
            // ShiftEnd
            // 
            this.ShiftEnd.BackColor = System.Drawing.Color.Transparent;
            this.ShiftEnd.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.ShiftEnd.Name = "ShiftEnd";
            this.ShiftEnd.StylePriority.UseBackColor = false;
            this.ShiftEnd.StylePriority.UseBorders = false;
            this.ShiftEnd.StylePriority.UseTextAlignment = false;
            this.ShiftEnd.Text = "ShiftEnd";
            this.ShiftEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.ShiftEnd.Weight = 0.12413785210971175D;
            // 
            // BreakStart
            // 
            this.BreakStart.BackColor = System.Drawing.Color.Transparent;
            this.BreakStart.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.BreakStart.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BreakStart.Multiline = true;
            this.BreakStart.Name = "BreakStart";
            this.BreakStart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BreakStart.StylePriority.UseBorders = false;
            this.BreakStart.StylePriority.UseFont = false;
            this.BreakStart.StylePriority.UseTextAlignment = false;
            this.BreakStart.Text = "BreakStart";
            this.BreakStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.BreakStart.Weight = 0.12413793103448277D;
            // 
            // BreakEnd
            // 
            this.BreakEnd.BackColor = System.Drawing.Color.Transparent;
            this.BreakEnd.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.BreakEnd.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BreakEnd.Multiline = true;
            this.BreakEnd.Name = "BreakEnd";
            this.BreakEnd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BreakEnd.StylePriority.UseBorders = false;
            this.BreakEnd.StylePriority.UseFont = false;
            this.BreakEnd.StylePriority.UseTextAlignment = false;
            this.BreakEnd.Text = "BreakEnd";
            this.BreakEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.BreakEnd.Weight = 0.13017236117658945D;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.EmployeeGroupHeader.HeightF = 50F;
            this.EmployeeGroupHeader.Level = 1;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable3.SizeF = new System.Drawing.SizeF(730F, 50F);
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFullName,
            this.FullName,
            this.TipCardNumber,
            this.CardNumber});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // TipFullName
            // 
            this.TipFullName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.StylePriority.UseTextAlignment = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipFullName.Weight = 1.135416406595493D;
            // 
            // FullName
            // 
            this.FullName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.FullName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FullName.Multiline = true;
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.StylePriority.UseFont = false;
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.FullName.Weight = 2.520833378250051D;
            // 
            // TipCardNumber
            // 
            this.TipCardNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipCardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCardNumber.Name = "TipCardNumber";
            this.TipCardNumber.StylePriority.UseBorders = false;
            this.TipCardNumber.StylePriority.UseFont = false;
            this.TipCardNumber.StylePriority.UseTextAlignment = false;
            this.TipCardNumber.Text = "TipCardNumber";
            this.TipCardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TipCardNumber.Weight = 1.8000001423970833D;
            // 
            // CardNumber
            // 
            this.CardNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.CardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.StylePriority.UseBorders = false;
            this.CardNumber.StylePriority.UseFont = false;
            this.CardNumber.StylePriority.UseTextAlignment = false;
            this.CardNumber.Text = "CardNumber";
            this.CardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.CardNumber.Weight = 1.8437494112678388D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipDate,
            this.TipShiftException,
            this.TipShiftStart,
            this.TipShiftEnd,
            this.TipBreakStart,
            this.TipBreakEnd});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Multiline = true;
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.TipJobNumber.Weight = 1.135416330301551D;
            // 
            // TipDate
            // 
            this.TipDate.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.TipDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDate.Multiline = true;
            this.TipDate.Name = "TipDate";
            this.TipDate.StylePriority.UseBorders = false;
            this.TipDate.StylePriority.UseFont = false;
            this.TipDate.StylePriority.UseTextAlignment = false;
            this.TipDate.Text = "Date";
            this.TipDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TipDate.Weight = 0.8645833276491249D;
            // 
            // TipShiftException
            // 
            this.TipShiftException.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.TipShiftException.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftException.Multiline = true;
            this.TipShiftException.Name = "TipShiftException";
            this.TipShiftException.StylePriority.UseBorders = false;
            this.TipShiftException.StylePriority.UseFont = false;
            this.TipShiftException.StylePriority.UseTextAlignment = false;
            this.TipShiftException.Text = "TipShiftException";
            this.TipShiftException.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TipShiftException.Weight = 1.6562501268948684D;
            // 
            // TipShiftStart
            // 
            this.TipShiftStart.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.TipShiftStart.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftStart.Multiline = true;
            this.TipShiftStart.Name = "TipShiftStart";
            this.TipShiftStart.StylePriority.UseBorders = false;
            this.TipShiftStart.StylePriority.UseFont = false;
            this.TipShiftStart.StylePriority.UseTextAlignment = false;
            this.TipShiftStart.Text = "Shift Start";
            this.TipShiftStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TipShiftStart.Weight = 0.899999885143612D;
            // 
            // TipShiftEnd
            // 
            this.TipShiftEnd.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.TipShiftEnd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftEnd.Name = "TipShiftEnd";
            this.TipShiftEnd.StylePriority.UseBorders = false;
            this.TipShiftEnd.StylePriority.UseFont = false;
            this.TipShiftEnd.StylePriority.UseTextAlignment = false;
            this.TipShiftEnd.Text = "Shift End";
            this.TipShiftEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TipShiftEnd.Weight = 0.8999998851436121D;
            // 
            // TipBreakStart
            // 
            this.TipBreakStart.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.TipBreakStart.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBreakStart.Multiline = true;
            this.TipBreakStart.Name = "TipBreakStart";
            this.TipBreakStart.StylePriority.UseBorders = false;
            this.TipBreakStart.StylePriority.UseFont = false;
            this.TipBreakStart.StylePriority.UseTextAlignment = false;
            this.TipBreakStart.Text = "Break Start";
            this.TipBreakStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TipBreakStart.Weight = 0.8999998873109634D;
            // 
            // TipBreakEnd
            // 
            this.TipBreakEnd.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.TipBreakEnd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBreakEnd.Multiline = true;
            this.TipBreakEnd.Name = "TipBreakEnd";
            this.TipBreakEnd.StylePriority.UseBorders = false;
            this.TipBreakEnd.StylePriority.UseFont = false;
            this.TipBreakEnd.StylePriority.UseTextAlignment = false;
            this.TipBreakEnd.Text = "Break End";
            this.TipBreakEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TipBreakEnd.Weight = 0.9437498960667345D;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.DepartmentGroupHeader.HeightF = 25F;
            this.DepartmentGroupHeader.Level = 2;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(730F, 25F);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 1.135416485796531D;
            // 
            // Department
            // 
            this.Department.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Department.Name = "Department";
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UseTextAlignment = false;
            this.Department.Text = "Department";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Department.Weight = 6.164582815447819D;
            // 
            // DateGroupFooter
            // 
            this.DateGroupFooter.Expanded = false;
            this.DateGroupFooter.HeightF = 100F;
            this.DateGroupFooter.Name = "DateGroupFooter";
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Expanded = false;
            this.EmployeeGroupFooter.HeightF = 100F;
            this.EmployeeGroupFooter.Level = 1;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // DepartmentGroupFooter
            // 
            this.DepartmentGroupFooter.Expanded = false;
            this.DepartmentGroupFooter.HeightF = 100F;
            this.DepartmentGroupFooter.Level = 2;
            this.DepartmentGroupFooter.Name = "DepartmentGroupFooter";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CheckedBy,
            this.ApprovedBy,
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 65.625F;
            this.PageFooter.Name = "PageFooter";
            // 
            // CheckedBy
            // 
            this.CheckedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseFont = false;
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(439.0833F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseFont = false;
            this.ApprovedBy.StylePriority.UseTextAlignment = false;
            this.ApprovedBy.Text = "ApprovedBy";
            this.ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 33.33333F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0833F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.Text = "PageDateTime";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(439.0834F, 33.33333F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 14.99998F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(375.625F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270.0017F, 98.99996F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(375.6233F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageTitle,
            this.PictureBoxCompanyLogo,
            this.CompanyName,
            this.spLine,
            this.TimePeriod});
            this.PageHeader.HeightF = 162.5F;
            this.PageHeader.Name = "PageHeader";
            // 
            // EmpScheduleReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DateGroupHeader,
            this.EmployeeGroupHeader,
            this.DepartmentGroupHeader,
            this.DateGroupFooter,
            this.EmployeeGroupFooter,
            this.DepartmentGroupFooter,
            this.PageFooter,
            this.PageHeader});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 23, 18);
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
