/*
 * Lays out a six-column employee table in code. The constructor builds a header row and a detail
 * row with one cell per entry in members, puts them in the page header and detail bands, and adds
 * a footer label. InitReport must be called with the employee list before the report is shown. It
 * fills the header captions from the language, binds each detail cell to its member of the list,
 * and turns the footer into a count over the whole report.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using VALLATO.Entities.HR;

namespace VALLATO.UI.Report.EmployeeReport
{
    /// <summary>
    /// Employee list (EmployeeReport_01): one row per employee with number, name, department,
    /// title, card number and hire date; the report footer counts the employees.
    /// </summary>
    public class EmployeeReportMultiRowFormat : XtraReport
    {
        protected Language.ResourcesManagement crm = Language.Language.GetLanguageRes();
        public XRLabel PageTitle = new XRLabel { Name = "PageTitle", SizeF = new SizeF(650F, 30F), Font = new Font("Tahoma", 14F, FontStyle.Bold), TextAlignment = TextAlignment.MiddleCenter };
        public XRPageInfo PageInfo = new XRPageInfo { Name = "PageInfo", LocationFloat = new DevExpress.Utils.PointFloat(450F, 32F), SizeF = new SizeF(200F, 20F), TextAlignment = TextAlignment.MiddleRight };
        /// <summary>
        /// members and captions are parallel arrays. Index i gives both the data member of detail
        /// cell i and the language key of header cell i, so both arrays must keep the same length
        /// and order. A dotted member such as "emp_Name.Fullname" binds to a property of a nested
        /// object.
        /// </summary>
        private readonly string[] members = { "emp_pin", "emp_Name.Fullname", "department.dept_name", "emp_title", "emp_cardNumber", "emp_hiredate" };
        private readonly string[] captions = { "TipJobNumber", "TipFullName", "TipDepartment", "TipDesignation", "emp_cardnumber", "TipJoinDate" };
        private readonly XRTableRow header = new XRTableRow();
        private readonly XRTableRow detail = new XRTableRow();
        private readonly XRLabel total = new XRLabel { Name = "Total", LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F), SizeF = new SizeF(650F, 20F) };

        public EmployeeReportMultiRowFormat()
        {
            for (int i = 0; i < members.Length; i++)
            {
                header.Cells.Add(new XRTableCell { Name = "Tip" + i, Borders = BorderSide.All, Font = new Font("Tahoma", 9.75F, FontStyle.Bold) });
                // Detail cells have no top border, so each row closes under the header's bottom
                // line or the previous row's, drawing single lines between rows.
                detail.Cells.Add(new XRTableCell { Name = "Cell" + i, Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom });
            }
            XRTable headerTable = new XRTable { SizeF = new SizeF(650F, 20F) };
            headerTable.Rows.Add(header);
            XRTable detailTable = new XRTable { SizeF = new SizeF(650F, 20F) };
            detailTable.Rows.Add(detail);
            PageHeaderBand pageHeader = new PageHeaderBand { HeightF = 80F };
            pageHeader.Controls.AddRange(new XRControl[] { PageTitle, PageInfo });
            // The header table sits below the title and page info inside the 80-high page header,
            // so the captions repeat on every page.
            headerTable.TopF = 58F;
            pageHeader.Controls.Add(headerTable);
            DetailBand detailBand = new DetailBand { HeightF = 20F };
            detailBand.Controls.Add(detailTable);
            ReportFooterBand footer = new ReportFooterBand { HeightF = 30F };
            footer.Controls.Add(total);
            Bands.AddRange(new Band[] { pageHeader, detailBand, footer });
        }

        public void InitReport(List<Employee> employees)
        {
            for (int i = 0; i < members.Length; i++)
            {
                header.Cells[i].Text = crm.GetString(captions[i], captions[i]);
                // Index 5 is emp_hiredate, the only member given the report date format; every
                // other member is bound with no format.
                detail.Cells[i].DataBindings.Add("Text", employees, members[i], i == 5 ? Global.Utilities.ReportDateTimeFormat.GetReportDataFormat() : null);
            }
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            // The label is bound to "id" only to give the summary a field to count. With Count run
            // over the Report, the footer shows the translated total caption and the employee
            // count, for example "Total: 42".
            total.DataBindings.Add("Text", employees, "id");
            total.Summary = new XRSummary { Func = SummaryFunc.Count, Running = SummaryRunning.Report, FormatString = crm.GetString("TipTOTALS", "Total") + ": {0}" };
        }
    }
}
