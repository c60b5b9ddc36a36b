/*
 * Builds a monthly loss-of-pay (LOP) report. GetReportData loads payslip rows for the template's
 * criteria and month, then adds three computed columns: a serial number, a display name and total
 * LOP days. InitReport takes that table, groups rows by department, binds each detail cell to a
 * column, and fills in the header captions, the footer and the company branding. Because the
 * bindings name the added columns "SNO", "fullname" and "TotalLOPDays", InitReport needs the table
 * that GetReportData returns, not the raw query result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;

using VALLATO.Entities.Report;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.BLL.System;
using VALLATO.BLL.HR;
using VALLATO.BLL.Report;
using VALLATO.BLL.Salary;

namespace VALLATO.UI.Report.SalaryReport
{
    using UI_Base = VALLATO.UI.Base;
    public partial class MonthlyLOPDetailsReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region 属性
        /// <summary>
        /// 进度条最大值
        /// </summary>
        public UI_Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public UI_Base.PopMessage.ProgressBarIncrement increment;
        /// <summary>
        /// Every header caption and the month name come from this resource manager, each looked up
        /// with an empty default.
        /// </summary>
        protected VALLATO.Language.ResourcesManagement crm = VALLATO.Language.Language.GetLanguageRes();
        #endregion

        public MonthlyLOPDetailsReport()
        {
            // Builds only the fixed layout with placeholder texts; data, grouping and captions are
            // attached later by InitReport.
            InitializeComponent();
        }

        #region 获取报表数据
        /// <summary>
        /// 获取报表数据	
        /// </summary>
        /// <param name="templateEntity">报表模板实体</param>
        /// <returns>报表数据集</returns>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            // The employee filter built from the template is passed, with the month's date, to the
            // payslip query.
            string strSubin = GenerateSubCriteria.GetSubin(templateEntity);

            string strFromDate = Convert.ToDateTime(templateEntity.FormDate).ToLocaleFormat();

            DataTable dtReport = new PaylsipRecordsBLL().getPaylsipRecords(strSubin, strFromDate);
            // Added after loading, so the query itself never needs to supply these columns. A
            // column added without a type holds strings, so the decimal total stored later is kept
            // as text.
            dtReport.Columns.Add("SNO", typeof(System.Int32));
            dtReport.Columns.Add("fullname");
            dtReport.Columns.Add("TotalLOPDays");
            decimal decTotalLOPDays = 0;
            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                // Reset for each row so one employee's days do not carry into the next.
                decTotalLOPDays = 0;
                dtReport.Rows[i]["SNO"] = i + 1;

                // A non-empty last name gives "first.last", for example "X" and "Y" give "X.Y";
                // otherwise only the first name is shown.
                if (!string.IsNullOrEmpty(dtReport.Rows[i]["emp_lastname"].ToString()))
                {
                    dtReport.Rows[i]["fullname"] = string.Format("{0}.{1}", dtReport.Rows[i]["emp_firstname"], dtReport.Rows[i]["emp_lastname"]);
                }
                else
                {
                    dtReport.Rows[i]["fullname"] = string.Format("{0}", dtReport.Rows[i]["emp_firstname"]);
                }

                // An empty value, including a database null, counts as zero. AbsentDays assigns
                // the total and LWOPDays adds to it: 2 and 1.5 give 3.5, while empty and 1 give 1.
                // Text that is not a number makes Convert.ToDecimal throw.
                if (!string.IsNullOrEmpty(dtReport.Rows[i]["AbsentDays"].ToString()))
                {
                    decTotalLOPDays = Convert.ToDecimal(dtReport.Rows[i]["AbsentDays"].ToString());
                }

                if (!string.IsNullOrEmpty(dtReport.Rows[i]["LWOPDays"].ToString()))
                {
                    decTotalLOPDays += Convert.ToDecimal(dtReport.Rows[i]["LWOPDays"].ToString());
                }


                dtReport.Rows[i]["TotalLOPDays"] = decTotalLOPDays;
            }
            
            return dtReport;

            #endregion
        }

        #region 初始报表对象(绑定数据、初始字段头等)
        /// <summary>
        /// 初始报表对象(绑定数据、初始字段头等)	
        /// </summary>
        /// <param name="data">考勤报表数据集</param>
        /// <param name="paramters">报表模板实体</param>
        public void InitReport(DataTable data, object paramters)
        {
            // Sorts and groups rows by department code, so the group header prints once per
            // department above that department's rows.
            this.DepartmentGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("dept_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));

            // The group header shows the department name, even though the grouping is done by
            // department code.
            Department.DataBindings.Add("Text", data, "dept_name");

            SNO.DataBindings.Add("Text", data, "SNO");
            FullName.DataBindings.Add("Text", data, "fullname");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            Basic.DataBindings.Add("Text", data, "Basic");
            HRA.DataBindings.Add("Text", data, "HRA");
            DA.DataBindings.Add("Text", data, "DA");
            Conveyance.DataBindings.Add("Text", data, "Conveyance");
            // This cell is bound to the "LOPPerDay" column, matching its "LOP Per Day" caption.
            LOPPerHour.DataBindings.Add("Text", data, "LOPPerDay");

            AbsentDays.DataBindings.Add("Text", data, "AbsentDays");
            LWOPDays.DataBindings.Add("Text", data, "LWOPDays");

            TotalLOPDays.DataBindings.Add("Text", data, "TotalLOPDays");
            TotalLOP.DataBindings.Add("Text", data, "TotalLOP");

            //报表标题
            TimePeriod.Text = string.Format("For Month {0} {1}",
                crm.GetString(GlobaVaribles.strMonthsAbbr[Convert.ToDateTime(((dynamic)paramters).fromDate).Month - 1], ""),
                Convert.ToDateTime(((dynamic)paramters).fromDate).Year);

            // These calls replace the designer's placeholder captions with localized text.
            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipSNO.Text = crm.GetString("TipSNO", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipFullName.Text = crm.GetString("TipFullName", "");

            TipSalaryComponent.Text = crm.GetString("TipSalaryComponent", "");
            TipLOPDesc.Text = crm.GetString("TipLOPDesc", "");

            TipBasic.Text = crm.GetString("colBasic", "");
            TipHRA.Text = crm.GetString("colHRA", "");
            TipDA.Text = crm.GetString("colDA", "");
            TipConveyance.Text = crm.GetString("colConveyance", "");
            TipLOPPerDay.Text = crm.GetString("TipLOPPerDay", "");

            TipAbsentDays.Text = crm.GetString("TipAbsentDays", "");
            TipLWOPDays.Text = crm.GetString("TipLWOPDays", "");
            TipTotalLOPDays.Text = crm.GetString("TipTotalLOPDays", "");
            TipTotalLOP.Text = crm.GetString("TipTotalLOP", "");

            //打印页信息
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            // Appends the current time, formatted for reports, to the localized footer prefix.
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(System.DateTime.Now.ToString());

            string strCompanyName = string.Empty;
            bool blnCompanyLogo = false;
            Image companyLogo = null;
            // Returns the company name, the logo image, and a flag saying whether a logo is
            // available.
            CompanyLogo.Get(out strCompanyName, out companyLogo, out blnCompanyLogo);
            CompanyName.Text = strCompanyName;
            this.PictureBoxCompanyLogo.Image = companyLogo;
            // The three title labels normally start at x=270, beside the 270-wide logo box.
            // Without a logo, they take the separator line's left edge and width so they center
            // across the whole page.
            if (!blnCompanyLogo)
            {
                CompanyName.LeftF = spLine.LeftF;
                CompanyName.WidthF = spLine.WidthF;

                PageTitle.LeftF = spLine.LeftF;
                PageTitle.WidthF = spLine.WidthF;

                TimePeriod.LeftF = spLine.LeftF;
                TimePeriod.WidthF = spLine.WidthF;
            }
        }
    }
}
#endregion
