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
    /// The layout the salary statements share, built in code: company, title and period above; the
    /// rows grouped by department as in Monthly LOP Details (number, PIN, name, then the layout's
    /// columns); the sums of the amount columns per department and over the report. By default the
    /// rows are the pay slips of the From date's month; with shares, a "total" column adds them up.
    /// </summary>
    public class SalaryStatementReport : XtraReport
    {
        public Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public Base.PopMessage.ProgressBarIncrement increment;
        protected Language.ResourcesManagement crm = Language.Language.GetLanguageRes();
        public XRLabel CompanyName = NewLabel(0F, 12F);
        public XRLabel PageTitle = NewLabel(30F, 14F);
        public XRLabel TimePeriod = NewLabel(60F, 9.75F);
        public XRLabel PageDateTime = new XRLabel { Name = "PageDateTime", LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F), SizeF = new SizeF(380F, 20F) };
        public XRPageInfo PageInfo = new XRPageInfo { Name = "PageInfo", LocationFloat = new DevExpress.Utils.PointFloat(386F, 10F), SizeF = new SizeF(380F, 20F), TextAlignment = TextAlignment.MiddleRight };
        private readonly XRPictureBox PictureBoxCompanyLogo = new XRPictureBox { SizeF = new SizeF(150F, 80F), Sizing = ImageSizeMode.ZoomImage };
        private readonly XRTableCell Department = new XRTableCell { Weight = 6D };
        private readonly GroupHeaderBand DepartmentGroupHeader = new GroupHeaderBand { HeightF = 45F };
        private readonly XRTableRow header = new XRTableRow(), detail = new XRTableRow(), departmentTotals = new XRTableRow(), reportTotals = new XRTableRow();
        // Caption key and column: the leading and text columns, then the amount columns, which are summed.
        private readonly List<string[]> texts = new List<string[]> { new[] { "TipSNO", "SNO" }, new[] { "TipJobNumber", "emp_pin" }, new[] { "TipFullName", "fullname" } };
        private readonly List<string[]> amounts = new List<string[]>();
        private readonly string[] shares;

        /// <summary>
        /// texts and amounts: {caption key, column} of the layout's columns; shares: the amount
        /// columns whose sum is each row's "total" (none: no total column).
        /// </summary>
        public SalaryStatementReport(string[,] texts, string[,] amounts, params string[] shares)
        {
            for (int i = 0; i < texts.GetLength(0); i++) this.texts.Add(new[] { texts[i, 0], texts[i, 1] });
            for (int i = 0; i < amounts.GetLength(0); i++) this.amounts.Add(new[] { amounts[i, 0], amounts[i, 1] });
            this.shares = shares;
            if (shares.Length > 0) this.amounts.Add(new[] { "pc_total", "total" });

            XRTableRow departmentRow = new XRTableRow();
            departmentRow.Cells.AddRange(new[] { new XRTableCell { Text = crm.GetString("TipDepartment", ""), Font = new Font("Tahoma", 8F, FontStyle.Bold) }, Department });
            foreach (string[] column in this.texts.Concat(this.amounts))
            {
                header.Cells.Add(new XRTableCell { Text = crm.GetString(column[0], ""), Weight = Weight(column[1]), Borders = BorderSide.All, Font = new Font("Tahoma", 8F, FontStyle.Bold) });
                detail.Cells.Add(new XRTableCell { Name = column[1], Weight = Weight(column[1]), Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom });
            }
            foreach (XRTableRow totals in new[] { departmentTotals, reportTotals })
            {
                totals.Cells.Add(new XRTableCell { Weight = this.texts.Sum(c => Weight(c[1])), Font = new Font("Tahoma", 8F, FontStyle.Bold) });
                foreach (string[] column in this.amounts)
                {
                    totals.Cells.Add(new XRTableCell { Name = "Total" + column[1], Borders = BorderSide.All, Font = new Font("Tahoma", 8F, FontStyle.Bold) });
                }
            }

            PageHeaderBand pageHeader = new PageHeaderBand { HeightF = 100F };
            pageHeader.Controls.AddRange(new XRControl[] { PictureBoxCompanyLogo, CompanyName, PageTitle, TimePeriod, new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F), SizeF = new SizeF(766F, 5F) } });
            DepartmentGroupHeader.Controls.Add(NewTable(0F, departmentRow, header));
            DetailBand detailBand = new DetailBand { HeightF = 20F };
            detailBand.Controls.Add(NewTable(0F, detail));
            GroupFooterBand departmentFooter = new GroupFooterBand { HeightF = 25F };
            departmentFooter.Controls.Add(NewTable(0F, departmentTotals));
            ReportFooterBand reportFooter = new ReportFooterBand { HeightF = 30F };
            reportFooter.Controls.Add(NewTable(5F, reportTotals));
            PageFooterBand pageFooter = new PageFooterBand { HeightF = 40F };
            pageFooter.Controls.AddRange(new XRControl[] { PageDateTime, PageInfo });
            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 48F }, pageHeader, DepartmentGroupHeader, detailBand, departmentFooter, reportFooter, pageFooter, new BottomMarginBand { HeightF = 49F } });
            Margins = new System.Drawing.Printing.Margins(28, 33, 48, 49);
            PageWidth = 827;
            PageHeight = 1169;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
        }

        private static double Weight(string column)
        {
            return column == "SNO" ? 0.5D : column == "fullname" ? 1.5D : 1D;
        }

        private static XRLabel NewLabel(float top, float size)
        {
            return new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(160F, top), SizeF = new SizeF(446F, 28F), Font = new Font("Tahoma", size, FontStyle.Bold), TextAlignment = TextAlignment.MiddleCenter };
        }

        private static XRTable NewTable(float top, params XRTableRow[] rows)
        {
            XRTable table = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0F, top), SizeF = new SizeF(766F, 20F * rows.Length), Font = new Font("Tahoma", 8F) };
            table.Rows.AddRange(rows);
            return table;
        }

        /// <summary>
        /// The pay slips of the From date's month for the chosen employees, numbered and named; with
        /// shares, each row's total of them.
        /// </summary>
        public virtual object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            DataTable data = new PaylsipRecordsBLL().getPaylsipRecords(GenerateSubCriteria.GetSubin(templateEntity), Convert.ToDateTime(templateEntity.FormDate).ToLocaleFormat());
            if (shares.Length > 0)
            {
                data.Columns.Add("total", typeof(decimal));
                foreach (DataRow row in data.Rows)
                {
                    row["total"] = shares.Sum(s => Convert.ToDecimal(row[s]));
                }
            }
            return Number(data);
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
        /// Adds the row number and the name as "first.last", or the first name alone. The rows
        /// come in department order, as they print.
        /// </summary>
        protected DataTable Number(DataTable data)
        {
            data.Columns.Add("SNO", typeof(int));
            data.Columns.Add("fullname");
            DataRowCollection rows = data.Rows;
            setMaxValue(rows.Count);
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i]["SNO"] = i + 1;
                string last = rows[i]["emp_lastname"].ToString();
                rows[i]["fullname"] = string.IsNullOrEmpty(last) ? rows[i]["emp_firstname"].ToString() : rows[i]["emp_firstname"] + "." + last;
                increment();
            }
            return data;
        }

        /// <summary>
        /// The period under the title; by default the month of the From date.
        /// </summary>
        protected virtual string Period(dynamic paramters)
        {
            DateTime from = Convert.ToDateTime(paramters.fromDate);
            return string.Format("For Month {0} {1}", crm.GetString(GlobaVaribles.strMonthsAbbr[from.Month - 1], ""), from.Year);
        }

        public void InitReport(DataTable data, object paramters)
        {
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", XRColumnSortOrder.Ascending));
            Department.DataBindings.Add("Text", data, "dept_name");
            foreach (XRTableCell cell in detail.Cells)
            {
                cell.DataBindings.Add("Text", data, cell.Name);
            }
            departmentTotals.Cells[0].Text = crm.GetString("TipTOTALS", "");
            reportTotals.Cells[0].Text = crm.GetString("TipPayPeriodTotals", "");
            for (int i = 0; i < amounts.Count; i++)
            {
                departmentTotals.Cells[i + 1].DataBindings.Add("Text", data, amounts[i][1]);
                departmentTotals.Cells[i + 1].Summary = new XRSummary { Func = SummaryFunc.Sum, Running = SummaryRunning.Group };
                reportTotals.Cells[i + 1].DataBindings.Add("Text", data, amounts[i][1]);
                reportTotals.Cells[i + 1].Summary = new XRSummary { Func = SummaryFunc.Sum, Running = SummaryRunning.Report };
            }

            TimePeriod.Text = Period(paramters);
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            string strCompanyName;
            bool blnCompanyLogo;
            Image companyLogo;
            CompanyLogo.Get(out strCompanyName, out companyLogo, out blnCompanyLogo);
            CompanyName.Text = strCompanyName;
            PictureBoxCompanyLogo.Image = companyLogo;
        }
    }
}
