/*
 * Builds a landscape monthly salary summary: one row per employee with earnings, deductions and
 * net pay, plus a totals row at the end. GetReportData loads the month's payslip rows through
 * PaylsipRecordsBLL and adds a serial number, a display name, the length of the pay period and the
 * paid days for each row. The pay period is the calendar month or, for a monthly pay cycle, a
 * window that starts on the company's start day. Paid days are the period length minus the row's
 * absent days and its deductible exception days. The caller passes the returned table to
 * InitReport, which binds the detail and total cells to its columns and sets the captions, period
 * text, footer and company header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using DevExpress.XtraReports.UI;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.BLL.Report;
using VALLATO.BLL.Salary;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.Report;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
namespace VALLATO.UI.Report.SalaryReport
{
    //报表命名  :月度汇总表

    public class MonthlyBankSummaryReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Progress-bar callbacks of the PopMessage delegate types, public so a caller can assign
        /// them.
        /// </summary>
        public Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public Base.PopMessage.ProgressBarIncrement increment;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.DetailBand detail;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        /// <summary>
        /// Cells of the detail row, bound one to one to columns of the table from GetReportData.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell SNO;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell FullName;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell TipTotal;
        private DevExpress.XtraReports.UI.XRTableCell TotalNetPay;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        /// <summary>
        /// Header cells; InitReport replaces their designer captions with resource text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell TipSNO;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRTableCell TipMonth;
        private DevExpress.XtraReports.UI.XRTableCell TipDaysInMonth;
        private DevExpress.XtraReports.UI.XRTableCell TipPaidDays;
        private DevExpress.XtraReports.UI.XRTableCell TipBasic;
        private DevExpress.XtraReports.UI.XRTableCell TipHRA;
        private DevExpress.XtraReports.UI.XRTableCell TipDA;
        private DevExpress.XtraReports.UI.XRTableCell TipConveyance;
        private DevExpress.XtraReports.UI.XRTableCell TipOT;
        private DevExpress.XtraReports.UI.XRTableCell TipTotalEarnings;
        private DevExpress.XtraReports.UI.XRTableCell TipTDS;
        private DevExpress.XtraReports.UI.XRTableCell TipPT;
        private DevExpress.XtraReports.UI.XRTableCell TipPF;
        private DevExpress.XtraReports.UI.XRTableCell TipESIC;
        private DevExpress.XtraReports.UI.XRTableCell TipLOP;
        private DevExpress.XtraReports.UI.XRTableCell TipLoan;
        private DevExpress.XtraReports.UI.XRTableCell TipTotalDeductions;
        private DevExpress.XtraReports.UI.XRTableCell TipNetPay;
        private DevExpress.XtraReports.UI.XRTableCell Month;
        private DevExpress.XtraReports.UI.XRTableCell DaysInMonth;
        private DevExpress.XtraReports.UI.XRTableCell PaidDays;
        private DevExpress.XtraReports.UI.XRTableCell basic;
        private DevExpress.XtraReports.UI.XRTableCell HRA;
        private DevExpress.XtraReports.UI.XRTableCell DA;
        private DevExpress.XtraReports.UI.XRTableCell Conveyance;
        private DevExpress.XtraReports.UI.XRTableCell OT;
        private DevExpress.XtraReports.UI.XRTableCell totalEarnings;
        private DevExpress.XtraReports.UI.XRTableCell TDS;
        private DevExpress.XtraReports.UI.XRTableCell PT;
        private DevExpress.XtraReports.UI.XRTableCell PF;
        private DevExpress.XtraReports.UI.XRTableCell ESIC;
        private DevExpress.XtraReports.UI.XRTableCell LOP;
        private DevExpress.XtraReports.UI.XRTableCell Loan;
        private DevExpress.XtraReports.UI.XRTableCell totalDeductions;
        private DevExpress.XtraReports.UI.XRTableCell netPay;
        /// <summary>
        /// Footer cells; the Total cells show report-wide sums of the matching detail column.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell TotalDedu;
        private DevExpress.XtraReports.UI.XRTableCell TotalBasic;
        private DevExpress.XtraReports.UI.XRTableCell TotalHRA;
        private DevExpress.XtraReports.UI.XRTableCell TotalDA;
        private DevExpress.XtraReports.UI.XRTableCell TotalConveyance;
        private DevExpress.XtraReports.UI.XRTableCell TotalOT;
        private DevExpress.XtraReports.UI.XRTableCell TotalEarn;
        private DevExpress.XtraReports.UI.XRTableCell TotalTDS;
        private DevExpress.XtraReports.UI.XRTableCell TotalPT;
        private DevExpress.XtraReports.UI.XRTableCell TotalPF;
        private DevExpress.XtraReports.UI.XRTableCell TotalESIC;
        private DevExpress.XtraReports.UI.XRTableCell TotalLOP;
        private DevExpress.XtraReports.UI.XRTableCell TotalLoan;
       /// <summary>
       /// Resource manager for every localized caption set in InitReport, loaded once when the
       /// report is constructed.
       /// </summary>
       protected VALLATO.Language.ResourcesManagement crm = VALLATO.Language.Language.GetLanguageRes();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Creates the bands and cells, so it must run before InitReport touches any of them.
        /// </summary>
        public MonthlyBankSummaryReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormDate must convert to a DateTime, since it picks both the month of the payslip query
        /// and the period used for paid days.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            // The selection in the template becomes a sub-criteria string that the BLL uses to
            // filter which employees' payslips are returned.
            string subcond = UI.Report.GenerateSubCriteria.GetSubin(templateEntity);
            string yearMonth = Convert.ToDateTime(templateEntity.FormDate).ToLocaleFormat();
            // The payslip query must return emp_pin, emp_firstname, emp_lastname, AbsentDays and
            // every column that InitReport binds.
            DataTable data = (new PaylsipRecordsBLL()).getPaylsipRecords(subcond, yearMonth);
            // DataTable throws DuplicateNameException if the query already returned a column with
            // one of these names; the last three have no type given and so default to string.
            data.Columns.Add("SNO", typeof(int));
            data.Columns.Add("fullname");
            data.Columns.Add("daysInMonth");
            data.Columns.Add("paidDays");

            //获取时间段
            DateTime startDate =  Convert.ToDateTime(templateEntity.FormDate);
            // Clamps to the 1st so the calendar month is used whatever day was picked, e.g. 10 Mar
            // 2024 becomes 1 Mar 2024.
            startDate = new DateTime(startDate.Year, startDate.Month, 1);
            // Last day of the same month: 1 Feb 2024 gives 29 Feb 2024. This end date stays in
            // effect for the exception filter when the pay cycle is not monthly.
            DateTime endDate = startDate.AddMonths(1).AddDays(-1);
            int daysInMonth = 0;

            //还得判断公司的起算日期
            var company = new CompanyBLL().GetFirstCompany();
            if (company.cmp_paycycle == (int)PayCycle.Month)//按月
            {
                // With a monthly pay cycle the window starts on the company's start day, and a
                // value of 0 or less falls back to the 1st. A start day past the end of a month
                // falls on its last day, and the window ends the day before next month's start.
                int startDay = company.cmp_startfrom<=0?1:company.cmp_startfrom;
                // Example with start day 26 and March 2024: the period starts 26 Mar, next month's
                // start is 26 Apr, so it ends 25 Apr.
                startDate = CompanyBLL.PayDay(startDate, startDay);
                endDate = CompanyBLL.PayDay(startDate.AddMonths(1), startDay).AddDays(-1);


                // The +1 counts both ends: 25 Apr minus 26 Mar is 30 days, giving a 31-day period.
                daysInMonth = (endDate- startDate).Days + 1;
            }
            else//次月
            {
                // Calendar length of the month that contains the 1st, such as 29 for Feb 2024.
                daysInMonth = startDate.DaysInMonth();
            }


            decimal AbsentDays = 0;
            // Loads all exception assignments and keeps those inside the period, with both bounds
            // compared inclusively at midnight, whose pay code has deduct set.
            var exceptons = new ExceptionAssignBLL().GetAll().FindAll(e => e.exception_date >= startDate && e.exception_date <= endDate && e.paycode.deduct);
            decimal leaveDays = 0;
            // Rows keep the order the query returned, and SNO numbers them from 1 in that order.
            for (int i = 0; i < data.Rows.Count; i++)
            {
                // leaveDays is declared outside the loop, so it must be reset for each employee or
                // the previous employee's days would carry over.
                leaveDays = 0;
                data.Rows[i]["SNO"] = i + 1;
                // A null last name reads as an empty string here, so those rows show only the
                // first name; otherwise the two names are joined with a dot, as "A.B".
                if (!string.IsNullOrEmpty(data.Rows[i]["emp_lastname"].ToString()))
                {
                    data.Rows[i]["fullname"] = string.Format("{0}.{1}", data.Rows[i]["emp_firstname"], data.Rows[i]["emp_lastname"]);

                }
                else
                {
                    data.Rows[i]["fullname"] = string.Format("{0}", data.Rows[i]["emp_firstname"]);
                }

                //泰国公司要求实际支付天数
                exceptons.FindAll(e => e.employee.emp_pin == data.Rows[i]["emp_pin"].ToString()).ForEach(l => { leaveDays += l.exceptionDays;});
                // Before this, the kept exceptions whose employee pin equals the row's emp_pin had
                // their exceptionDays summed into leaveDays.
                data.Rows[i]["daysInMonth"] = daysInMonth;
                // Convert.ToDecimal throws on DBNull, so AbsentDays must hold a value in every
                // row.
                AbsentDays = Convert.ToDecimal(data.Rows[i]["AbsentDays"]);
                // Example: 31-day period, 2 absent days and 1.5 deductible days gives 27.5, stored
                // as text in the untyped column.
                data.Rows[i]["paidDays"] = daysInMonth - AbsentDays- leaveDays;
            }
            return data;
        }
        //报表的入口，data为报表数据，paramters为报表使用的额外参数。
        public void InitReport(DataTable data, object paramters)
        {
            // Each binding names a column of data that must exist. Some cells read a column with
            // another name, such as OT from TotalOT, PF from EmpPF and ESIC from EmpESIC.
            this.SNO.DataBindings.Add("Text", data, "SNO");
            this.FullName.DataBindings.Add("Text", data, "fullname");
            this.JobNumber.DataBindings.Add("Text", data, "emp_pin");
            this.Month.DataBindings.Add("Text", data, "month");
            this.DaysInMonth.DataBindings.Add("Text", data, "daysInMonth");
            this.PaidDays.DataBindings.Add("Text", data, "paidDays");
            this.basic.DataBindings.Add("Text", data, "basic");
            this.HRA.DataBindings.Add("Text", data, "HRA");
            this.DA.DataBindings.Add("Text", data, "DA");
            this.Conveyance.DataBindings.Add("Text", data, "Conveyance");
            this.OT.DataBindings.Add("Text", data, "TotalOT");
            this.TDS.DataBindings.Add("Text", data, "TDS");
            this.PT.DataBindings.Add("Text", data, "PT");
            this.PF.DataBindings.Add("Text", data, "EmpPF");
            this.ESIC.DataBindings.Add("Text", data, "EmpESIC");
            this.LOP.DataBindings.Add("Text",data,"TotalLOP");
            this.Loan.DataBindings.Add("Text",data,"Loan");
            this.totalEarnings.DataBindings.Add("Text",data,"totalEarnings");
            this.totalDeductions.DataBindings.Add("Text",data,"totalDeductions");
            this.netPay.DataBindings.Add("Text",data,"netPay");


            // Every total cell must bind to the same column as its detail cell; the sums in
            // GroupFooter1 run over the whole report.
            TotalBasic.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            // The TipTotal cell spans the six non-money columns. Its weight of about 16.29 against
            // 2.89 per total cell matches the detail ratio of about 1.326 to 0.2356, so each sum
            // sits under its column.
            TotalBasic.Summary.Running = SummaryRunning.Report;
            // The sum reads the same "basic" values as the detail cell; daysInMonth and paidDays
            // have no total cell.
            TotalBasic.DataBindings.Add("Text",data, "basic");


            TotalHRA.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalHRA.Summary.Running = SummaryRunning.Report;
            TotalHRA.DataBindings.Add("Text", data, "HRA");

          

            TotalDA.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalDA.Summary.Running = SummaryRunning.Report;
            TotalDA.DataBindings.Add("Text", data, "DA");

          

            TotalConveyance.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalConveyance.Summary.Running = SummaryRunning.Report;
            TotalConveyance.DataBindings.Add("Text", data, "Conveyance");


            TotalOT.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalOT.Summary.Running = SummaryRunning.Report;
            TotalOT.DataBindings.Add("Text", data, "TotalOT");

        

            TotalEarn.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalEarn.Summary.Running = SummaryRunning.Report;
            TotalEarn.DataBindings.Add("Text", data, "totalEarnings");

         

            TotalTDS.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalTDS.Summary.Running = SummaryRunning.Report;
            TotalTDS.DataBindings.Add("Text", data, "TDS");


            TotalPT.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalPT.Summary.Running = SummaryRunning.Report;
            TotalPT.DataBindings.Add("Text", data, "PT");


            TotalPF.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalPF.Summary.Running = SummaryRunning.Report;
            TotalPF.DataBindings.Add("Text",data, "EmpPF");

            TotalESIC.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalESIC.Summary.Running = SummaryRunning.Report;
            TotalESIC.DataBindings.Add("Text",data, "EmpESIC");


            TotalLOP.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalLOP.Summary.Running = SummaryRunning.Report;
            TotalLOP.DataBindings.Add("Text",data, "TotalLOP");


            TotalLoan.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalLoan.Summary.Running = SummaryRunning.Report;
            TotalLoan.DataBindings.Add("Text",data, "Loan");

            TotalDedu.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalDedu.Summary.Running = SummaryRunning.Report;
            TotalDedu.DataBindings.Add("Text",data, "totalDeductions");

            TotalNetPay.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalNetPay.Summary.Running = SummaryRunning.Report;
            TotalNetPay.DataBindings.Add("Text",data, "netPay");

            // paramters must expose fromDate at run time, or the dynamic call throws. Its month,
            // minus 1, indexes strMonthsAbbr to get a resource key, e.g. March gives index 2, and
            // its year is appended after the localized abbreviation.
            TimePeriod.Text = string.Format("For Month {0} {1}", crm.GetString(VALLATO.Global.Core.GlobaVaribles.strMonthsAbbr[Convert.ToDateTime(((dynamic)paramters).fromDate).Month - 1], ""), Convert.ToDateTime(((dynamic)paramters).fromDate).Year);
            // Every header caption is replaced by the resource text for its key, overwriting the
            // designer text such as "Ac No." or "Gross Salary".
            TipSNO.Text = crm.GetString("TipSNO", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipFullName.Text = crm.GetString("TipFullName", "");
            TipMonth.Text = crm.GetString("TipMonth","");
            TipDaysInMonth.Text = crm.GetString("TipDaysInMonth", "");
            TipPaidDays.Text = crm.GetString("TipPaidDays","");
            TipBasic.Text = crm.GetString("colBasic", "");
            TipHRA.Text = crm.GetString("colHRA", "");
            TipDA.Text = crm.GetString("colDA", "");
            TipConveyance.Text = crm.GetString("colConveyance", "");
            TipOT.Text = crm.GetString("lblOT", "");
            TipTDS.Text = crm.GetString("colTDS", "");
            TipPT.Text = crm.GetString("colPT", "");
            TipPF.Text= crm.GetString("colPF", "");
            TipESIC.Text = crm.GetString("colESIC", "");
            TipLOP.Text = crm.GetString("colLOP", "");
            TipLoan.Text = crm.GetString("TipLoan", "");
            TipTotalEarnings.Text = crm.GetString("TipTotalEarnings", "");
            TipTotalDeductions.Text = crm.GetString("colDeductionTotal", "");
            TipNetPay.Text = crm.GetString("TipNetPay", "");
            TipTotal.Text = crm.GetString("TipTOTALS", "");
           
            // The page-number format comes from resources and replaces the designer default.
            this.PageInfo.Format = crm.GetString("TipPageInfo", "");
            // The time stamp is taken when InitReport runs, not when each page is printed.
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());

            //公司名称和logo
            string companyName = string.Empty;
            bool isExists = false;
            Image image = null;
            // Fills the name, logo image and a flag for whether the logo exists, through out
            // parameters.
            VALLATO.BLL.HR.CompanyLogo.Get(out companyName, out image, out isExists);
            this.CompanyName.Text = companyName;
            this.PictureBoxCompanyLogo.Image = image;
            // Without a logo, the three title labels, which by design start at x=270 beside the
            // 270-wide picture box, are widened to the separator line (x=0, width 1224) so they
            // center across the whole page.
            if (!isExists)
            {
                this.CompanyName.LeftF = spLine.LeftF;
                this.CompanyName.WidthF = spLine.WidthF;
                this.PageTitle.LeftF = spLine.LeftF;
                this.PageTitle.WidthF = spLine.WidthF;
                this.TimePeriod.LeftF = spLine.LeftF;
                this.TimePeriod.WidthF = spLine.WidthF;
            }
        
        }



        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from finalization; the
            // base report then releases its bands and controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Report Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month = new DevExpress.XtraReports.UI.XRTableCell();
            this.DaysInMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.PaidDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.basic = new DevExpress.XtraReports.UI.XRTableCell();
            this.HRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.DA = new DevExpress.XtraReports.UI.XRTableCell();
            this.Conveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalEarnings = new DevExpress.XtraReports.UI.XRTableCell();
            this.TDS = new DevExpress.XtraReports.UI.XRTableCell();
            this.PT = new DevExpress.XtraReports.UI.XRTableCell();
            this.PF = new DevExpress.XtraReports.UI.XRTableCell();
            this.ESIC = new DevExpress.XtraReports.UI.XRTableCell();
            this.LOP = new DevExpress.XtraReports.UI.XRTableCell();
            this.Loan = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalDeductions = new DevExpress.XtraReports.UI.XRTableCell();
            this.netPay = new DevExpress.XtraReports.UI.XRTableCell();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDaysInMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPaidDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBasic = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipHRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipConveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalEarnings = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTDS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPF = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipESIC = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLOP = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLoan = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalDeductions = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipNetPay = new DevExpress.XtraReports.UI.XRTableCell();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalBasic = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalHRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalDA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalConveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEarn = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalTDS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalPT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalPF = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalESIC = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLOP = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLoan = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalDedu = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalNetPay = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.detail.HeightF = 25F;
            this.detail.Name = "detail";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1224F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SNO,
            this.JobNumber,
            this.FullName,
            this.Month,
            this.DaysInMonth,
            this.PaidDays,
            this.basic,
            this.HRA,
            this.DA,
            this.Conveyance,
            this.OT,
            this.totalEarnings,
            this.TDS,
            this.PT,
            this.PF,
            this.ESIC,
            this.LOP,
            this.Loan,
            this.totalDeductions,
            this.netPay});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            // 
            // SNO
            // 
            this.SNO.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SNO.Name = "SNO";
            this.SNO.StylePriority.UseFont = false;
            this.SNO.StylePriority.UseTextAlignment = false;
            this.SNO.Text = "SNO.";
            this.SNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SNO.Weight = 0.15134163801582695;
            // 
            // JobNumber
            // 
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.JobNumber.Weight = 0.24541899296625747;
            // 
            // FullName
            // 
            this.FullName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseFont = false;
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.FullName.Weight = 0.3004741722287175;
            // 
            // Month
            // 
            this.Month.Name = "Month";
            this.Month.Text = "5/2015";
            this.Month.Weight = 0.23314797755828254;
            // 
            // DaysInMonth
            // 
            this.DaysInMonth.Name = "DaysInMonth";
            this.DaysInMonth.Text = "Month";
            this.DaysInMonth.Weight = 0.20042528053921163;
            // 
            // PaidDays
            // 
            this.PaidDays.Name = "PaidDays";
            this.PaidDays.Text = "PaidDays";
            this.PaidDays.Weight = 0.19633524954060988;
            // 
            // basic
            // 
            this.basic.Name = "basic";
            this.basic.Text = "basic";
            this.basic.Weight = 0.23560211182688767;
            // 
            // HRA
            // 
            this.HRA.Name = "HRA";
            this.HRA.Text = "HRA";
            this.HRA.Weight = 0.23560210152597633;
            // 
            // DA
            // 
            this.DA.Name = "DA";
            this.DA.Text = "DA";
            this.DA.Weight = 0.23560211135469913;
            // 
            // Conveyance
            // 
            this.Conveyance.Name = "Conveyance";
            this.Conveyance.Text = "Conveyance";
            this.Conveyance.Weight = 0.23560210128988182;
            // 
            // OT
            // 
            this.OT.Name = "OT";
            this.OT.Text = "OT";
            this.OT.Weight = 0.2356021037470626;
            // 
            // totalEarnings
            // 
            this.totalEarnings.Name = "totalEarnings";
            this.totalEarnings.Text = "totalEarnings";
            this.totalEarnings.Weight = 0.23560210497565282;
            // 
            // TDS
            // 
            this.TDS.Name = "TDS";
            this.TDS.Text = "TDS";
            this.TDS.Weight = 0.23560211682433194;
            // 
            // PT
            // 
            this.PT.Name = "PT";
            this.PT.Text = "PT";
            this.PT.Weight = 0.23560210776949306;
            // 
            // PF
            // 
            this.PF.Name = "PF";
            this.PF.Text = "PF";
            this.PF.Weight = 0.20811510472130215;
            // 
            // ESIC
            // 
            this.ESIC.Name = "ESIC";
            this.ESIC.Text = "ESIC";
            this.ESIC.Weight = 0.19633508889484858;
            // 
            // LOP
            // 
            this.LOP.Name = "LOP";
            this.LOP.Text = "LOP";
            this.LOP.Weight = 0.23560210639989954;
            // 
            // Loan
            // 
            this.Loan.Name = "Loan";
            this.Loan.Text = "Loan";
            this.Loan.Weight = 0.2356021063020713;
            // 
            // totalDeductions
            // 
            this.totalDeductions.Name = "totalDeductions";
            this.totalDeductions.Text = "totalDeductions";
            this.totalDeductions.Weight = 0.3982328447856824;
            // 
            // netPay
            // 
            this.netPay.Name = "netPay";
            this.netPay.Text = "netPay";
            this.netPay.Weight = 0.32043554529986834;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 28F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4,
            this.spLine,
            this.PictureBoxCompanyLogo,
            this.TimePeriod,
            this.PageTitle,
            this.CompanyName});
            this.PageHeader.HeightF = 206.25F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 181.25F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1224F, 25F);
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UsePadding = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSNO,
            this.TipJobNumber,
            this.TipFullName,
            this.TipMonth,
            this.TipDaysInMonth,
            this.TipPaidDays,
            this.TipBasic,
            this.TipHRA,
            this.TipDA,
            this.TipConveyance,
            this.TipOT,
            this.TipTotalEarnings,
            this.TipTDS,
            this.TipPT,
            this.TipPF,
            this.TipESIC,
            this.TipLOP,
            this.TipLoan,
            this.TipTotalDeductions,
            this.TipNetPay});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // TipSNO
            // 
            this.TipSNO.Name = "TipSNO";
            this.TipSNO.StylePriority.UseTextAlignment = false;
            this.TipSNO.Text = "SNO";
            this.TipSNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipSNO.Weight = 0.38541667938232427;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.Text = "Ac No.";
            this.TipJobNumber.Weight = 0.6250000381469725;
            // 
            // TipFullName
            // 
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.Text = "Name";
            this.TipFullName.Weight = 0.7652077589918413;
            // 
            // TipMonth
            // 
            this.TipMonth.Name = "TipMonth";
            this.TipMonth.Text = "Month";
            this.TipMonth.Weight = 0.5937499523321563;
            // 
            // TipDaysInMonth
            // 
            this.TipDaysInMonth.Name = "TipDaysInMonth";
            this.TipDaysInMonth.Text = "Days In Month";
            this.TipDaysInMonth.Weight = 0.5104167736918718;
            // 
            // TipPaidDays
            // 
            this.TipPaidDays.Name = "TipPaidDays";
            this.TipPaidDays.Text = "Paid Days";
            this.TipPaidDays.Weight = 0.5000000095367436;
            // 
            // TipBasic
            // 
            this.TipBasic.Name = "TipBasic";
            this.TipBasic.Text = "Basic";
            this.TipBasic.Weight = 0.5999999564658028;
            // 
            // TipHRA
            // 
            this.TipHRA.Name = "TipHRA";
            this.TipHRA.Text = "HRA";
            this.TipHRA.Weight = 0.5999999350081341;
            // 
            // TipDA
            // 
            this.TipDA.Name = "TipDA";
            this.TipDA.Text = "DA";
            this.TipDA.Weight = 0.599999956280007;
            // 
            // TipConveyance
            // 
            this.TipConveyance.Name = "TipConveyance";
            this.TipConveyance.Text = "Conveyance";
            this.TipConveyance.Weight = 0.5999999476732034;
            // 
            // TipOT
            // 
            this.TipOT.Name = "TipOT";
            this.TipOT.Text = "OT";
            this.TipOT.Weight = 0.5999999433698014;
            // 
            // TipTotalEarnings
            // 
            this.TipTotalEarnings.Name = "TipTotalEarnings";
            this.TipTotalEarnings.Text = "Gross Salary";
            this.TipTotalEarnings.Weight = 0.5999999412181011;
            // 
            // TipTDS
            // 
            this.TipTDS.Name = "TipTDS";
            this.TipTDS.Text = "TDS";
            this.TipTDS.Weight = 0.5999999210687659;
            // 
            // TipPT
            // 
            this.TipPT.Name = "TipPT";
            this.TipPT.Text = "PT";
            this.TipPT.Weight = 0.5999999300675825;
            // 
            // TipPF
            // 
            this.TipPF.Name = "TipPF";
            this.TipPF.Text = "PF";
            this.TipPF.Weight = 0.5299999416759111;
            // 
            // TipESIC
            // 
            this.TipESIC.Name = "TipESIC";
            this.TipESIC.Text = "ESIC";
            this.TipESIC.Weight = 0.49999994697229533;
            // 
            // TipLOP
            // 
            this.TipLOP.Name = "TipLOP";
            this.TipLOP.Text = "LOP";
            this.TipLOP.Weight = 0.5999999379415473;
            // 
            // TipLoan
            // 
            this.TipLoan.Name = "TipLoan";
            this.TipLoan.Text = "Loan";
            this.TipLoan.Weight = 0.5999999385039735;
            // 
            // TipTotalDeductions
            // 
            this.TipTotalDeductions.Name = "TipTotalDeductions";
            this.TipTotalDeductions.Text = "Total Deductions";
            this.TipTotalDeductions.Weight = 1.0141661564897422;
            // 
            // TipNetPay
            // 
            this.TipNetPay.Name = "TipNetPay";
            this.TipNetPay.Text = "Net Pay";
            this.TipNetPay.Weight = 0.8160420921377757;
            // 
            // spLine
            // 
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 154.7917F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(1224F, 2F);
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.166704F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270.0016F, 94.00002F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(729.9568F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 52.00002F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(729.9584F, 41.99999F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 10.00001F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(729.9584F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageInfo,
            this.PageDateTime});
            this.PageFooter.HeightF = 52.08333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(926.0834F, 9.999974F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.GroupFooter1.HeightF = 50F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1224F, 50F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotal,
            this.TotalBasic,
            this.TotalHRA,
            this.TotalDA,
            this.TotalConveyance,
            this.TotalOT,
            this.TotalEarn,
            this.TotalTDS,
            this.TotalPT,
            this.TotalPF,
            this.TotalESIC,
            this.TotalLOP,
            this.TotalLoan,
            this.TotalDedu,
            this.TotalNetPay});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // TipTotal
            // 
            this.TipTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotal.Name = "TipTotal";
            this.TipTotal.StylePriority.UseBorders = false;
            this.TipTotal.StylePriority.UseTextAlignment = false;
            this.TipTotal.Text = "Total";
            this.TipTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipTotal.Weight = 16.29418707049237;
            // 
            // TotalBasic
            // 
            this.TotalBasic.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalBasic.Name = "TotalBasic";
            this.TotalBasic.StylePriority.UseBorders = false;
            this.TotalBasic.Text = "TotalBasic";
            this.TotalBasic.Weight = 2.8926377034582047;
            // 
            // TotalHRA
            // 
            this.TotalHRA.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalHRA.Name = "TotalHRA";
            this.TotalHRA.StylePriority.UseBorders = false;
            this.TotalHRA.Text = "TotalHRA";
            this.TotalHRA.Weight = 2.892637703458205;
            // 
            // TotalDA
            // 
            this.TotalDA.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalDA.Name = "TotalDA";
            this.TotalDA.StylePriority.UseBorders = false;
            this.TotalDA.Text = "TotalDA";
            this.TotalDA.Weight = 2.8926377040511753;
            // 
            // TotalConveyance
            // 
            this.TotalConveyance.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalConveyance.Name = "TotalConveyance";
            this.TotalConveyance.StylePriority.UseBorders = false;
            this.TotalConveyance.Text = "TotalConveyance";
            this.TotalConveyance.Weight = 2.8926377052371164;
            // 
            // TotalOT
            // 
            this.TotalOT.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalOT.Name = "TotalOT";
            this.TotalOT.StylePriority.UseBorders = false;
            this.TotalOT.Text = "TotalOT";
            this.TotalOT.Weight = 2.8926377076089986;
            // 
            // TotalEarn
            // 
            this.TotalEarn.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalEarn.Name = "TotalEarn";
            this.TotalEarn.StylePriority.UseBorders = false;
            this.TotalEarn.Text = "TotalEarn";
            this.TotalEarn.Weight = 2.8926377123527622;
            // 
            // TotalTDS
            // 
            this.TotalTDS.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalTDS.Name = "TotalTDS";
            this.TotalTDS.StylePriority.UseBorders = false;
            this.TotalTDS.Text = "TotalTDS";
            this.TotalTDS.Weight = 2.892637721840291;
            // 
            // TotalPT
            // 
            this.TotalPT.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalPT.Name = "TotalPT";
            this.TotalPT.StylePriority.UseBorders = false;
            this.TotalPT.Text = "TotalPT";
            this.TotalPT.Weight = 2.892637740815353;
            // 
            // TotalPF
            // 
            this.TotalPF.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalPF.Name = "TotalPF";
            this.TotalPF.StylePriority.UseBorders = false;
            this.TotalPF.Text = "TotalPF";
            this.TotalPF.Weight = 2.555166322641092;
            // 
            // TotalESIC
            // 
            this.TotalESIC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalESIC.Name = "TotalESIC";
            this.TotalESIC.StylePriority.UseBorders = false;
            this.TotalESIC.Text = "TotalESIC";
            this.TotalESIC.Weight = 2.4105286283115888;
            // 
            // TotalLOP
            // 
            this.TotalLOP.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalLOP.Name = "TotalLOP";
            this.TotalLOP.StylePriority.UseBorders = false;
            this.TotalLOP.Text = "TotalLOP";
            this.TotalLOP.Weight = 2.8926376386482553;
            // 
            // TotalLoan
            // 
            this.TotalLoan.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalLoan.Name = "TotalLoan";
            this.TotalLoan.StylePriority.UseBorders = false;
            this.TotalLoan.Text = "TotalLoan";
            this.TotalLoan.Weight = 2.8926375744312796;
            // 
            // TotalDedu
            // 
            this.TotalDedu.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalDedu.Name = "TotalDedu";
            this.TotalDedu.StylePriority.UseBorders = false;
            this.TotalDedu.Text = "TotalDedu";
            this.TotalDedu.Weight = 4.889359377569762;
            // 
            // TotalNetPay
            // 
            this.TotalNetPay.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalNetPay.Name = "TotalNetPay";
            this.TotalNetPay.StylePriority.UseBorders = false;
            this.TotalNetPay.StylePriority.UseTextAlignment = false;
            this.TotalNetPay.Text = "netPay";
            this.TotalNetPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalNetPay.Weight = 3.9341908275343194;
            // 
            // MonthlyBankSummaryReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.detail,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.GroupFooter1});

            //A4Extra
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(19, 25, 50, 28); 
            this.PageHeight = 929; 
            this.PageWidth = 1268; 
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Extra;

            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
