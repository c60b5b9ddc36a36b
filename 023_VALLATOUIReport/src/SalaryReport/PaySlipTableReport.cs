using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using VALLATO.BLL.HR;
using VALLATO.BLL.Salary;
using VALLATO.Entities.HR;
using VALLATO.Entities.Report;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;

namespace VALLATO.UI.Report.SalaryReport
{
    /// <summary>
    /// The salary layouts that print as one table, built in code: company, title and period above;
    /// a row per pay slip or record (S.No., employee number, name, then the layout's columns),
    /// grouped by department as in Monthly LOP Details, with the department's and the report's
    /// sums under the summed columns. The pay-slip tables (landscape) print the slips of the From
    /// date's month, with attendance if asked; the statements (portrait) print the same slips or
    /// their own records, and with shares a "total" column that adds them up.
    /// </summary>
    public abstract class PaySlipTableReport : XtraReport
    {
        protected class Column
        {
            public readonly string Member, Caption;
            public readonly bool Total;

            public Column(string member, string caption, bool total = true)
            {
                Member = member;
                Caption = caption;
                Total = total;
            }
        }

        protected static readonly Column Basic = new Column("basic", "colBasic"), HRA = new Column("HRA", "colHRA"), DA = new Column("DA", "colDA"),
            Conveyance = new Column("Conveyance", "colConveyance"), OTHours = new Column("OTHours", "TipOTHours"), OT = new Column("TotalOT", "lblOT"),
            TotalEarnings = new Column("totalEarnings", "TipTotalEarnings"), TDS = new Column("TDS", "colTDS"), PT = new Column("PT", "colPT"),
            PF = new Column("EmpPF", "colPF"), ESIC = new Column("EmpESIC", "colESIC"), LOP = new Column("TotalLOP", "colLOP"), Loan = new Column("Loan", "TipLoan"),
            TotalDeductions = new Column("totalDeductions", "colDeductionTotal"), NetPay = new Column("netPay", "TipNetPay"),
            Designation = new Column("emp_title", "TipDesignation", false), DaysInMonth = new Column("daysInMonth", "TipDaysInMonth", false),
            PresentDays = new Column("presentDays", "TipPrensentDays"), PaidDays = new Column("paidDays", "TipPaidDays");

        public Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public Base.PopMessage.ProgressBarIncrement increment;
        protected Language.ResourcesManagement crm = Language.Language.GetLanguageRes();
        public XRLabel CompanyName = new XRLabel { Name = "CompanyName", SizeF = new SizeF(1100F, 34F), Font = new Font("Tahoma", 16F, FontStyle.Bold), TextAlignment = TextAlignment.MiddleCenter };
        public XRLabel PageTitle = new XRLabel { Name = "PageTitle", LocationFloat = new DevExpress.Utils.PointFloat(0F, 34F), SizeF = new SizeF(1100F, 28F), Font = new Font("Tahoma", 12F, FontStyle.Bold), TextAlignment = TextAlignment.MiddleCenter };
        public XRLabel TimePeriod = new XRLabel { Name = "TimePeriod", LocationFloat = new DevExpress.Utils.PointFloat(0F, 62F), SizeF = new SizeF(1100F, 22F), Font = new Font("Tahoma", 9.75F, FontStyle.Bold), TextAlignment = TextAlignment.MiddleCenter };
        public XRLabel PageDateTime = new XRLabel { Name = "PageDateTime", SizeF = new SizeF(550F, 22F) };
        public XRPageInfo PageInfo = new XRPageInfo { Name = "PageInfo", LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F), SizeF = new SizeF(550F, 22F), TextAlignment = TextAlignment.MiddleRight };
        private readonly XRPictureBox PictureBoxCompanyLogo = new XRPictureBox { Name = "PictureBoxCompanyLogo", SizeF = new SizeF(120F, 84F), Sizing = ImageSizeMode.Squeeze };
        private readonly GroupHeaderBand DepartmentGroupHeader = new GroupHeaderBand { HeightF = 44F };
        private readonly XRTableCell Department = new XRTableCell { Weight = 10D };
        private readonly XRTableRow captions = new XRTableRow(), cells = new XRTableRow(), departmentTotals = new XRTableRow(), reportTotals = new XRTableRow();
        private readonly Column[] columns;
        private readonly int spanned;
        private readonly float width;
        private readonly bool attendance;
        private readonly string[] shares = new string[0];

        /// <summary>
        /// A pay-slip table (landscape): the layout's columns, with the attendance columns if asked.
        /// </summary>
        protected PaySlipTableReport(bool attendance, params Column[] layoutColumns)
            : this(true, 0, layoutColumns)
        {
            this.attendance = attendance;
        }

        /// <summary>
        /// A statement (portrait). texts and amounts: {caption key, column} of the layout's columns;
        /// shares: the amount columns whose sum is each row's "total" (none: no total column).
        /// </summary>
        protected PaySlipTableReport(string[,] texts, string[,] amounts, params string[] shares)
            : this(false, texts.GetLength(0), Columns(texts, false).Concat(Columns(amounts, true)).Concat(shares.Length > 0 ? new[] { new Column("total", "pc_total") } : new Column[0]))
        {
            this.shares = shares;
        }

        /// <summary>
        /// Either shape; texts: how many of the layout's columns stand under the totals' caption.
        /// </summary>
        private PaySlipTableReport(bool landscape, int texts, IEnumerable<Column> layoutColumns)
        {
            columns = new[] { new Column("SNO", "TipSNO", false), new Column("emp_pin", "TipJobNumber", false), new Column("fullname", "TipFullName", false) }.Concat(layoutColumns).ToArray();
            spanned = 3 + texts;
            width = landscape ? 1100F : 766F;
            CompanyName.WidthF = PageTitle.WidthF = TimePeriod.WidthF = width;
            PageDateTime.WidthF = PageInfo.WidthF = PageInfo.LeftF = width / 2;
            // The totals' caption stands under the leading columns (the name twice as wide) and the texts.
            departmentTotals.Cells.Add(new XRTableCell { Weight = spanned + 1D, Text = (landscape ? crm.GetString("TipDepartment", "") + " " : "") + crm.GetString("TipTOTALS", "") });
            reportTotals.Cells.Add(new XRTableCell { Weight = spanned + 1D, Text = crm.GetString(landscape ? "TipTOTALS" : "TipPayPeriodTotals", "") });
            for (int i = 0; i < columns.Length; i++)
            {
                double weight = i == 2 ? 2D : 1D;
                captions.Cells.Add(new XRTableCell { Name = "Tip" + columns[i].Member, Text = crm.GetString(columns[i].Caption, columns[i].Caption), Weight = weight, Font = new Font("Tahoma", 8F, FontStyle.Bold), Borders = BorderSide.All });
                cells.Cells.Add(new XRTableCell { Name = columns[i].Member, Weight = weight, Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom });
                if (i >= spanned)
                {
                    departmentTotals.Cells.Add(new XRTableCell { Name = "Department" + columns[i].Member, Borders = BorderSide.All });
                    reportTotals.Cells.Add(new XRTableCell { Name = "Total" + columns[i].Member, Borders = BorderSide.All });
                }
            }
            XRTableRow departmentRow = new XRTableRow();
            departmentRow.Cells.AddRange(new[] { new XRTableCell { Text = crm.GetString("TipDepartment", ""), Font = new Font("Tahoma", 8F, FontStyle.Bold) }, Department });
            PageHeaderBand pageHeader = new PageHeaderBand { HeightF = landscape ? 90F : 100F };
            pageHeader.Controls.AddRange(new XRControl[] { PictureBoxCompanyLogo, CompanyName, PageTitle, TimePeriod });
            if (!landscape)
            {
                pageHeader.Controls.Add(new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F), SizeF = new SizeF(width, 5F) });
            }
            DepartmentGroupHeader.RepeatEveryPage = landscape;
            DepartmentGroupHeader.Controls.AddRange(new XRControl[] { Table(0F, departmentRow), Table(22F, captions) });
            DetailBand detail = new DetailBand { HeightF = 22F };
            detail.Controls.Add(Table(0F, cells));
            GroupFooterBand departmentFooter = new GroupFooterBand { HeightF = 22F };
            departmentFooter.Controls.Add(Table(0F, departmentTotals));
            ReportFooterBand reportFooter = new ReportFooterBand { HeightF = 22F };
            reportFooter.Controls.Add(Table(0F, reportTotals));
            PageFooterBand pageFooter = new PageFooterBand { HeightF = 30F };
            pageFooter.Controls.AddRange(new XRControl[] { PageDateTime, PageInfo });
            Bands.AddRange(new Band[] { new TopMarginBand(), pageHeader, DepartmentGroupHeader, detail, departmentFooter, reportFooter, pageFooter, new BottomMarginBand() });
            Landscape = landscape;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageWidth = landscape ? 1169 : 827;
            PageHeight = landscape ? 827 : 1169;
            Margins = landscape ? new System.Drawing.Printing.Margins(30, 30, 40, 40) : new System.Drawing.Printing.Margins(28, 33, 48, 49);
        }

        private static IEnumerable<Column> Columns(string[,] columns, bool total)
        {
            return Enumerable.Range(0, columns.GetLength(0)).Select(i => new Column(columns[i, 1], columns[i, 0], total));
        }

        private XRTable Table(float top, XRTableRow row)
        {
            XRTable table = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0F, top), SizeF = new SizeF(width, 22F), Font = new Font("Tahoma", 8F), TextAlignment = TextAlignment.MiddleCenter };
            table.Rows.Add(row);
            return table;
        }

        public virtual object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            return Number(Slips(templateEntity));
        }

        /// <summary>
        /// The slips of the From date's month for the chosen employees, with the attendance columns
        /// if the layout has them; with shares, each row's total of them.
        /// </summary>
        protected virtual DataTable Slips(AttendanceReportTemplateEntity templateEntity)
        {
            string month = Convert.ToDateTime(templateEntity.FormDate).ToLocaleFormat();
            DataTable data = new PaylsipRecordsBLL().getPaylsipRecords(GenerateSubCriteria.GetSubin(templateEntity), month);
            if (attendance)
            {
                AddAttendance(data, month);
            }
            if (shares.Length > 0)
            {
                data.Columns.Add("total", typeof(decimal));
                foreach (DataRow row in data.Rows)
                {
                    row["total"] = shares.Sum(s => Convert.ToDecimal(row[s]));
                }
            }
            return data;
        }

        /// <summary>
        /// Adds S.No. in row order and the name as in Monthly LOP Details ("first.last", or the
        /// first name alone).
        /// </summary>
        protected DataTable Number(DataTable data)
        {
            data.Columns.Add("SNO", typeof(int));
            data.Columns.Add("fullname");
            setMaxValue(data.Rows.Count);
            for (int i = 0; i < data.Rows.Count; i++)
            {
                DataRow row = data.Rows[i];
                row["SNO"] = i + 1;
                row["fullname"] = string.IsNullOrEmpty(row["emp_lastname"].ToString()) ? row["emp_firstname"].ToString() : string.Format("{0}.{1}", row["emp_firstname"], row["emp_lastname"]);
                increment();
            }
            return data;
        }

        /// <summary>
        /// Adds the employee's designation and hire date and the days of the company's pay period:
        /// days, present days (P, HP, WOP from GenerateSubCriteria.GetDailyStatus), weekly offs (WO),
        /// holidays (H) and paid days (days less the slip's absent and LWOP days).
        /// </summary>
        private static void AddAttendance(DataTable data, string month)
        {
            DateTime start, end;
            new CompanyBLL().GetPayPeriod(month, out start, out end);
            List<int> ids = data.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["employee_id"])).Distinct().ToList();
            List<Employee> employees = ids.Count == 0 ? new List<Employee>() : new EmployeeBLL().GetSelectedEmployees(ids);
            DataTable status = GenerateSubCriteria.GetDailyStatus(employees, new AttendanceReportTemplateEntity { SelectEmployeeListChecked = true, SelectedEmployeesList = ids, FormDate = start.ToString(), ToDate = end.ToString() });
            data.Columns.Add("emp_title");
            data.Columns.Add("emp_hiredate", typeof(DateTime));
            foreach (string name in new[] { "daysInMonth", "presentDays", "weeklyOffs", "holidays", "paidDays" })
            {
                data.Columns.Add(name, typeof(decimal));
            }
            int days = (end.Date - start.Date).Days + 1;
            foreach (DataRow row in data.Rows)
            {
                Employee employee = employees.Find(e => e.id == Convert.ToInt32(row["employee_id"]));
                row["emp_title"] = employee.emp_title;
                row["emp_hiredate"] = (object)employee.emp_hiredate ?? DBNull.Value;
                string filter = "EmpID=" + employee.id + " and status";
                row["presentDays"] = status.Select(filter + " in ('P','HP','WOP')").Length;
                row["weeklyOffs"] = status.Select(filter + "='WO'").Length;
                row["holidays"] = status.Select(filter + "='H'").Length;
                row["daysInMonth"] = days;
                row["paidDays"] = days - Convert.ToDecimal(row["AbsentDays"]) - Convert.ToDecimal(row["LWOPDays"]);
            }
        }

        /// <summary>
        /// A table for rows made from records: department, PIN and name of the employee, then the
        /// given columns (values added with AddRow).
        /// </summary>
        protected static DataTable NewData(params string[] columns)
        {
            DataTable data = new DataTable();
            data.Columns.Add("dept_code", typeof(int));
            foreach (string column in new[] { "dept_name", "emp_pin", "emp_firstname", "emp_lastname" }.Concat(columns))
            {
                data.Columns.Add(column);
            }
            return data;
        }

        protected static void AddRow(DataTable data, Employee employee, params object[] values)
        {
            Entities.HR.Department department = employee.department ?? new Entities.HR.Department();
            data.Rows.Add(new object[] { department.dept_code, department.dept_name, employee.emp_pin, employee.emp_Name.emp_firstname, employee.emp_Name.emp_lastname }.Concat(values).ToArray());
        }

        /// <summary>
        /// The rows in the pay slips' order: by department code and PIN, otherwise as added.
        /// </summary>
        protected static DataTable InDepartmentOrder(DataTable data)
        {
            DataTable sorted = data.Clone();
            foreach (DataRow row in data.Rows.Cast<DataRow>().OrderBy(r => (int)r["dept_code"]).ThenBy(r => r["emp_pin"].ToString(), StringComparer.Ordinal))
            {
                sorted.ImportRow(row);
            }
            return sorted;
        }

        /// <summary>
        /// Whether the employee is among the chosen ones (all when none are listed).
        /// </summary>
        protected static Func<Employee, bool> Chosen(AttendanceReportTemplateEntity templateEntity)
        {
            string[] ids = GenerateSubCriteria.GetSubin(templateEntity).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return employee => employee != null && (ids.Length == 0 || ids.Contains(employee.id.ToString()));
        }

        /// <summary>
        /// The period under the title; by default the From date's month: "For Month Nov 2027".
        /// </summary>
        protected virtual string Period(dynamic paramters)
        {
            DateTime from = Convert.ToDateTime(paramters.fromDate);
            return string.Format("{0} {1} {2}", crm.GetString("TipForMonth", "For Month"), crm.GetString(GlobaVaribles.strMonthsAbbr[from.Month - 1], ""), from.Year);
        }

        public void InitReport(DataTable data, object paramters)
        {
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", XRColumnSortOrder.Ascending));
            Department.DataBindings.Add("Text", data, "dept_name");
            for (int i = 0; i < columns.Length; i++)
            {
                Column column = columns[i];
                cells.Cells[i].DataBindings.Add("Text", data, column.Member, column.Member == "emp_hiredate" ? ReportDateTimeFormat.GetReportDataFormat() : null);
                if (column.Total)
                {
                    XRTableCell[] sums = { departmentTotals.Cells[i - spanned + 1], reportTotals.Cells[i - spanned + 1] };
                    sums[0].Summary = new XRSummary { Func = SummaryFunc.Sum, Running = SummaryRunning.Group };
                    sums[1].Summary = new XRSummary { Func = SummaryFunc.Sum, Running = SummaryRunning.Report };
                    foreach (XRTableCell sum in sums)
                    {
                        sum.DataBindings.Add("Text", data, column.Member);
                    }
                }
            }

            TimePeriod.Text = Period(paramters);
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            string companyName;
            bool hasLogo;
            Image logo;
            CompanyLogo.Get(out companyName, out logo, out hasLogo);
            CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = logo;
            PictureBoxCompanyLogo.Visible = hasLogo;
        }
    }
}
