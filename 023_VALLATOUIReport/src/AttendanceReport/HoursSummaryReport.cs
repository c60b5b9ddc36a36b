/*
 * Builds a printable report of attendance hours per employee, grouped by department and then by
 * pin. Each employee's group shows sums per pay-code column, and the report footer shows grand
 * totals. GetReportData pivots day summaries into a DataTable and adds each employee's name and
 * department to every row. InitReport must then be called with that table and a parameter object
 * carrying fromDate and toDate; it sets grouping, bindings, summaries, localized captions and the
 * company header. Every summed cell is turned into display text by TotalREG_SummaryCalculated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using VALLATO.BLL.Attendance;

namespace VALLATO.UI.Report.AttendanceReport
{
    public partial class HoursSummaryReport : DevExpress.XtraReports.UI.XtraReport
    {

        #region 定义委托
        /// <summary>
        /// 定义委托,设置进度条最大值
        /// </summary>
        /// <param name="MaxValue"></param>
          public VALLATO.UI.Base.PopMessage.SetProgressBarMaxValue setMaxValue = null;
        /// <summary>
        /// 定义委托，设置进度条当前值，传入值，当前值=传入值+当前值。
        /// </summary>
        /// <param name="value"></param>
        public VALLATO.UI.Base.PopMessage.ProgressBarIncrement increment = null;

        #endregion       

        /// <summary>
        /// Language resource lookup used by InitReport for every caption; each call passes a key
        /// plus a second string argument.
        /// </summary>
        protected VALLATO.Language.ResourcesManagement crm = VALLATO.Language.Language.GetLanguageRes();

        /// <summary>
        /// InitializeComponent only builds the bands and cells. Grouping, data bindings and summary
        /// functions are added later by InitReport, which must run before the report is shown or
        /// printed.
        /// </summary>
        public HoursSummaryReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取报表数据
        /// </summary>
        /// <param name="templateEntity"></param>
        /// <returns></returns>
        public object GetReportData(VALLATO.Entities.Report.AttendanceReportTemplateEntity templateEntity)
        {
            #region 创建SQL语句

            //生成SUB查询SQL语句
            string subIn = GenerateSubCriteria.GetSubin(templateEntity);

            //生成薪资代码
            VALLATO.BLL.HR.PaycodeBLL bPaycode = new VALLATO.BLL.HR.PaycodeBLL();
            // InitReport binds the columns pc_1, pc_2, pc_3, pc_6, pc_7, pc_8 and pc_9. The
            // row-to-column conversion below, driven by this paycode list, must produce them.
            List<VALLATO.Entities.HR.Paycode> paycodeList = bPaycode.GetAllPaycode();

            //获取工时汇总表报表SQL脚本
            VALLATO.BLL.Attendance.DaySummaryBLL bDaySummary = new DaySummaryBLL();
            //物理行列转换
            DataTable dataTable = bDaySummary.ConvertTableRowAndCol(paycodeList, subIn, templateEntity, false);

            #endregion
                        
            // All employees are loaded once and matched to rows in memory, so there is no query
            // per row.
            VALLATO.BLL.HR.EmployeeBLL bEmployee = new VALLATO.BLL.HR.EmployeeBLL();
            List<VALLATO.Entities.HR.Employee> enumerEmp = bEmployee.GetMainFields("");

            // The untyped columns hold strings. int_pin is Int64 so the pin grouping sorts
            // numerically: pins 9 and 10 sort as 9, 10, whereas as strings "10" would sort before
            // "9".
            dataTable.Columns.AddRange(
                        new DataColumn[]
                        {
                            new DataColumn("emp_Fullname"),
                            new DataColumn("dptCode"),
                            new DataColumn("dept_Name"),
                            new DataColumn("int_pin",typeof(Int64))
                        });
                              

            
            foreach (DataRow dr in dataTable.Rows)
            {

                // First throws InvalidOperationException when no employee has this row's
                // employee_id. int.Parse throws when employee_id is not an integer.
                var P = enumerEmp.First(item =>
                        item.id == int.Parse(dr["employee_id"].ToString()));
                dr["emp_Fullname"] = P.emp_Name.Fullname;

                // The value is converted to the column's Int64 type when it is assigned.
                dr["int_pin"] = dr["pin"];
                // Rows for employees with no department keep DBNull in dptCode and dept_Name, so
                // they share one department group with a blank name.
                if (P.department != null)
                {
                    dr["dept_Name"] = P.department.dept_name;
                    dr["dptCode"] = P.department.dept_code;
                }
            }
            // The table is returned as object; the caller must cast it back to DataTable to pass
            // it to InitReport.
            return dataTable;
        }
        /// <summary>
        /// 初始化报表数据
        /// </summary>
        /// <param name="data"></param>
        public void InitReport(DataTable data,Object paramters)
        {
            #region 数据绑定
            //增加分组部门,分页
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dptCode", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            // In the designer DepartmentGroupHeader has Level 1 and JobNumberGroupHeader has the
            // default level, so departments form the outer grouping and pins the inner one. The
            // employee row is printed in the pin header, once per pin.
            JobNumberGroupHeader.GroupFields.Add(new GroupField("int_pin", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            //员工编号
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            // Name and department come from the columns GetReportData added to each row.
            UserName.DataBindings.Add("Text", data, "emp_Fullname");
            Department.DataBindings.Add("Text", data, "dept_Name");
            //正常工时
            REG.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            // Group running means the sum restarts for each pin group. For example, three days
            // with pc_2 of 480, 480 and 450 give 1410, which TotalREG_SummaryCalculated then
            // formats.
            REG.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            REG.Summary.FormatString = "{0:#0.00}";

            //绑定正常工时
            REG.DataBindings.Add("Text", data, "pc_2", "{0:#0.00}");
            
            //加班1            
            OT1.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            OT1.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            OT1.Summary.FormatString = "{0:#0.00}";
            OT1.DataBindings.Add("Text", data, "pc_3", "{0:#0.00}");


            //休息时间
            BREAK.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            BREAK.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            BREAK.Summary.FormatString = "{0:#0.00}";
            BREAK.DataBindings.Add("Text", data, "pc_9", "{0:#0.00}");
            

            //缺勤
            ABS.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            ABS.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            ABS.Summary.FormatString = "{0:#0.00}";
            ABS.DataBindings.Add("Text", data, "pc_8", "{0:#0.00}");

            //总时间
            TOTAL.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TOTAL.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            TOTAL.Summary.FormatString = "{0:#0.00}";
            TOTAL.DataBindings.Add("Text", data, "pc_1", "{0:#0.00}");

            //迟到
            LATE.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            LATE.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            LATE.Summary.FormatString = "{0:#0.00}";
            LATE.DataBindings.Add("Text", data, "pc_6", "{0:#0.00}");
            
            //早退
            EARLY.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            EARLY.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            EARLY.Summary.FormatString = "{0:#0.00}";
            EARLY.DataBindings.Add("Text", data, "pc_7", "{0:#0.00}");
            
            //综合统计
            //正常工时
            TotalREG.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            // Report running sums pc_2 over every row in the table, whatever its group, for the
            // footer total.
            TotalREG.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalREG.Summary.FormatString = "{0:#0.00}";
            TotalREG.DataBindings.Add("Text", data, "pc_2");

            //加班1            
            TotalOT1.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalOT1.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalOT1.Summary.FormatString = "{0:#0.00}"; 
            TotalOT1.DataBindings.Add("Text", data, "pc_3");
            
            //休息时间
            TotalBREAK.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalBREAK.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalBREAK.Summary.FormatString = "{0:#0.00}"; 
            TotalBREAK.DataBindings.Add("Text", data, "pc_9");
            
            //缺勤
            TotalABS.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalABS.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalABS.Summary.FormatString = "{0:#0.00}";
            TotalABS.DataBindings.Add("Text", data, "pc_8");

            //总时间
            TotalTOTAL.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalTOTAL.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalTOTAL.Summary.FormatString = "{0:#0.00}";
            TotalTOTAL.DataBindings.Add("Text", data, "pc_1");

            //迟到
            TotalLATE.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalLATE.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalLATE.Summary.FormatString = "{0:#0.00}";
            TotalLATE.DataBindings.Add("Text", data, "pc_6");

            //早退
            TotalEARLY.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalEARLY.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalEARLY.Summary.FormatString = "{0:#0.00}";
            TotalEARLY.DataBindings.Add("Text", data, "pc_7");

            #endregion

            #region 初始化系统字符
            //打印时间
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + VALLATO.Global.Utilities.ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            // This replaces the designer's page-number pattern with the localized one, so the
            // resource must contain the page placeholders.
            this.PageInfo.Format = crm.GetString("TipPageInfo", "");

            //日期范围
            this.TimePeriod.Text = string.Format("{0} {1} {2} {3}",
                 crm.GetString("TipFrom", ""), VALLATO.Global.Utilities.ReportDateTimeFormat.GetReportDateString(((dynamic)paramters).fromDate), crm.GetString("TipTo", ""), VALLATO.Global.Utilities.ReportDateTimeFormat.GetReportDateString(((dynamic)paramters).toDate));

            //部门
            TipDepartment.Text = crm.GetString("TipDepartment", ""); 
            //姓名
            TipName.Text = crm.GetString("TipFullName", ""); 
            //工号
            TipJobNumber.Text = crm.GetString("TipJobNumber", ""); 
            //正常工时
            TipREG.Text = crm.GetString("TipREG", ""); 
            //加班1
            TipOT1.Text = crm.GetString("TipOT1", ""); 
            //休息时间
            TipBREAK.Text = crm.GetString("TipBREAK", ""); 
            //缺勤
            TipABS.Text = crm.GetString("TipABS", ""); 
            //总时间
            TipTOTAL.Text = crm.GetString("TipTOTALS", ""); 
            //迟到
            TipLATE.Text = crm.GetString("TipLate", ""); 
            //早退
            TipEARLY.Text = crm.GetString("TipEarly", ""); 
            //小计
            TipPayPeriodTotals.Text = crm.GetString("TipPayPeriodTotals", ""); 
            //审核人
            CheckedBy.Text = crm.GetString("CheckedBy", "Checked By"); 
            //复核人
            ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By"); 

            // The three out values start empty and are filled by CompanyLogo.Get just below.
            string name = string.Empty;
            bool isSystem = false;
            System.Drawing.Image img = null;
            VALLATO.BLL.HR.CompanyLogo.Get(out name, out img, out isSystem);

            CompanyName.Text = name;
            PictureBoxCompanyLogo.Image = img;

            // When isSystem is false, the company name, title and period labels are stretched to
            // span the separator line. For example, CompanyName moves from left 270 and width 388
            // to left 0 and width 720, covering the area the 270-wide logo box occupies.
            if (!isSystem)
            {
                CompanyName.LeftF = spLine.LeftF;
                CompanyName.WidthF = spLine.WidthF;
                PageTitle.LeftF = spLine.LeftF;
                PageTitle.WidthF = spLine.WidthF;

                TimePeriod.LeftF = spLine.LeftF;
                TimePeriod.WidthF = spLine.WidthF;
            }

            #endregion
        }

        /// <summary>
        /// 格式化显示时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TotalREG_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            // This handler is attached to all seven per-employee sum cells and all seven footer
            // total cells. If the value is null or empty, the text produced by the summary's
            // format string is left unchanged.
            if (e.Value != null)
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    // decimal.Parse uses the current culture, and Math.Round on a decimal rounds
                    // halves to even: 90.5 becomes 90 and 91.5 becomes 92. The explicit cast to
                    // int throws OverflowException for sums outside the int range.
                    int minutes = (int)Math.Round(decimal.Parse(e.Value.ToString()));
                    // The rounded whole number is passed to TimetoString, and its result replaces
                    // the cell's displayed text.
                    e.Text = VALLATO.Global.Utilities.ReportDateTimeFormat.TimetoString(minutes);
                }
            }

        }
    } 
}
