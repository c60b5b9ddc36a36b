/*
 * Builds a day-figure table report entirely in code. A subclass fills columns and may set
 * groupField, groupCaption, listRows and totals. The caller first gets rows from GetReportData (or
 * from a subclass through GetTimeCardData), then calls InitReport once with those rows and a
 * parameter exposing fromDate and toDate, which adds every band. The data methods report progress
 * through setMaxValue and increment, so both delegates must be set before they run. Cells and
 * summaries bind by each Column's Member, so the data table's column names must match those
 * Members; minute values are turned into time text by AttendanceTableLayout's handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.Entities.Report;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Base.PopMessage;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// The common body of the day-figure layouts (Monthly Performance, Basic Monthly Status,
    /// Attendance Summary, Daily Total, Daily Attendance, Total TimeCard, TimeCard List): company,
    /// title and period above one table of the layout's columns, at most one group level, and the
    /// totals of its time and day-count columns per group and over the report. Times are minutes,
    /// printed as hh:mm. A4 landscape.
    /// </summary>
    public abstract class AttendanceDayTableReport : XtraReport
    {
        /// <summary>
        /// The data methods call setMaxValue and increment without a null check, so both must be
        /// assigned before GetReportData or GetTimeCardData runs.
        /// </summary>
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;
        /// <summary>
        /// Public so the caller can set the title text. InitReport places it under the company
        /// name, across the table width.
        /// </summary>
        public XRLabel PageTitle = new XRLabel { Name = "PageTitle", Font = new Font("Tahoma", 12F, FontStyle.Bold), TextAlignment = TextAlignment.MiddleCenter };
        /// <summary>
        /// GetString(key, fallback) returns the fallback when the key has no text; captions pass
        /// themselves as the fallback.
        /// </summary>
        protected Language.ResourcesManagement crm = Language.Language.GetLanguageRes();

        /// <summary>Text as it is, a date, a time of day, minutes (summed) or a count of days (summed).</summary>
        protected enum Kind { Text, Date, Clock, Minutes, Days }

        /// <summary>
        /// Caption is a resource key shown in the caption row; Member is the data column that its
        /// cells and sums bind to.
        /// </summary>
        protected class Column
        {
            public string Caption;
            public string Member;
            public Kind Kind;

            public Column(string caption, string member, Kind kind = Kind.Text)
            {
                Caption = caption;
                Member = member;
                Kind = kind;
            }
        }

        /// <summary>
        /// Members suited to groupCaption: the employee number, name and department columns that
        /// GetReportData fills.
        /// </summary>
        protected static readonly string[] EmployeeCaption = { "emp_pin", "emp_Fullname", "dept_Name" };
        /// <summary>The date and the day's pay code minutes.</summary>
        protected static readonly Column[] DayMinutes = {
            new Column("TipDate", "att_date", Kind.Date), new Column("TipDay", "weekstr"),
            new Column("TipWork", "work", Kind.Minutes), new Column("TipOvertime1", "ot1", Kind.Minutes), new Column("pc_break", "breaktime", Kind.Minutes),
            new Column("TipLate", "late", Kind.Minutes), new Column("TipEarly", "early", Kind.Minutes), new Column("pc_total", "total", Kind.Minutes)
        };
        /// <summary>
        /// The A4 landscape width 1169 minus the 40 left and 40 right margins set in InitReport:
        /// 1169 − 80 = 1089.
        /// </summary>
        private const float TableWidth = 1089F;

        /// <summary>The layout's columns, left to right.</summary>
        protected Column[] columns;
        /// <summary>The one group level, sorted ascending; null lists the rows in their order.</summary>
        protected string groupField;
        /// <summary>Members printed above each group; null prints no group header.</summary>
        protected string[] groupCaption;
        /// <summary>False prints each group as one line: its rows' text and their totals.</summary>
        protected bool listRows = true;
        /// <summary>False prints no totals.</summary>
        protected bool totals = true;

        /// <summary>
        /// Attendance by pay code: one row per active chosen employee and day of the range, with
        /// the first in and last out, the day's pay code minutes (pc_2 work, pc_3 OT1, pc_1 total,
        /// pc_9 break, pc_6 late, pc_7 early), the status of GenerateSubCriteria.GetDailyStatus,
        /// and 1 in presentDays (P, HP, WOP), absentDays (A), lateDays and earlyDays.
        /// </summary>
        public virtual object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            // subin is a comma-separated list of employee ids; when it is empty the id list is
            // empty too.
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            // For example, "3,7" becomes [3, 7]; an entry that is not an integer makes int.Parse
            // throw.
            List<int> ids = string.IsNullOrEmpty(subin) ? new List<int>() : subin.Split(',').Select(int.Parse).ToList();
            // Only employees with emp_active == 1 get rows, although the summary and detail
            // queries below use the whole subin.
            List<Employee> employees = new EmployeeBLL().GetSelectedEmployees(ids).FindAll(e => e.emp_active == 1);
            DateTime fromDate = Convert.ToDateTime(templateEntity.FormDate);
            DateTime toDate = Convert.ToDateTime(templateEntity.ToDate);
            // Used below as rows keyed by employee_id and att_date, with one pc_<paycode id>
            // column per pay code.
            DataTable summary = new DaySummaryBLL().ConvertTableRowAndCol(new PaycodeBLL().GetAllPaycode(), subin, templateEntity, false);
            // Keyed by EmpID and att_date, with a status text per day.
            DataTable status = GenerateSubCriteria.GetDailyStatus(employees, templateEntity);
            DataTable details = new DayDetailsBLL().GetEmployeesDailyDetail(subin, fromDate, toDate, false);

            DataTable table = new DataTable();
            table.Columns.AddRange(new DataColumn[] {
                new DataColumn("pin", typeof(long)), new DataColumn("emp_pin"), new DataColumn("emp_Fullname"), new DataColumn("dept_Name"),
                new DataColumn("att_date", typeof(DateTime)), new DataColumn("weekstr"), new DataColumn("checkin", typeof(DateTime)), new DataColumn("checkout", typeof(DateTime)),
                new DataColumn("work", typeof(decimal)), new DataColumn("ot1", typeof(decimal)), new DataColumn("total", typeof(decimal)), new DataColumn("breaktime", typeof(decimal)),
                new DataColumn("late", typeof(decimal)), new DataColumn("early", typeof(decimal)), new DataColumn("status"),
                new DataColumn("presentDays", typeof(int)), new DataColumn("absentDays", typeof(int)), new DataColumn("lateDays", typeof(int)), new DataColumn("earlyDays", typeof(int))
            });
            // The progress bar advances once per employee, not once per day.
            setMaxValue(employees.Count);
            foreach (Employee employee in employees)
            {
                // Starts at the date part of fromDate, so a range from the 1st to the 3rd yields
                // three rows per employee.
                for (DateTime day = fromDate.Date; day <= toDate; day = day.AddDays(1))
                {
                    DataRow row = table.NewRow();
                    row["pin"] = employee.pin;
                    row["emp_pin"] = employee.emp_pin;
                    row["emp_Fullname"] = employee.emp_Name.Fullname;
                    if (employee.department != null)
                    {
                        row["dept_Name"] = employee.department.dept_name;
                    }
                    row["att_date"] = day;
                    // strDaysAbbr is indexed by DayOfWeek (Sunday = 0); the abbreviation also
                    // serves as its own resource fallback.
                    string abbr = GlobaVaribles.strDaysAbbr[(int)day.DayOfWeek];
                    row["weekstr"] = crm.GetString(abbr, abbr);
                    // The same filter selects from both details and summary, matching employee_id
                    // and comparing att_date with the day's DateTime text.
                    string filter = "employee_id='" + employee.id + "' and att_date='" + day + "'";
                    foreach (DataRow detail in details.Select(filter))
                    {
                        // The first non-null checkin in select order is kept, while each later
                        // non-null checkout overwrites the previous one, leaving the last.
                        if (detail["checkin"] != DBNull.Value && row["checkin"] == DBNull.Value)
                        {
                            row["checkin"] = detail["checkin"];
                        }
                        if (detail["checkout"] != DBNull.Value)
                        {
                            row["checkout"] = detail["checkout"];
                        }
                    }
                    // Only the first matching summary row is used; without one, every minute
                    // column and lateDays/earlyDays stay DBNull.
                    DataRow[] pay = summary.Select(filter);
                    if (pay.Length > 0)
                    {
                        row["work"] = pay[0]["pc_2"];
                        row["ot1"] = pay[0]["pc_3"];
                        row["total"] = pay[0]["pc_1"];
                        row["breaktime"] = pay[0]["pc_9"];
                        row["late"] = pay[0]["pc_6"];
                        row["early"] = pay[0]["pc_7"];
                        // lateDays and earlyDays are set to 1 only when their minutes are above
                        // zero; otherwise they remain DBNull rather than 0.
                        if ((decimal)row["late"] > 0)
                        {
                            row["lateDays"] = 1;
                        }
                        if ((decimal)row["early"] > 0)
                        {
                            row["earlyDays"] = 1;
                        }
                    }
                    // EmpID is compared as a number, without quotes. A day with no status row gets
                    // DBNull, whose text is empty, so it counts as neither present nor absent.
                    DataRow[] state = status.Select("EmpID=" + employee.id + " and att_date='" + day + "'");
                    row["status"] = state.Length > 0 ? state[0]["status"] : DBNull.Value;
                    // P, HP and WOP count as present and A as absent; any other status leaves both
                    // counts DBNull.
                    if (new[] { "P", "HP", "WOP" }.Contains(row["status"].ToString()))
                    {
                        row["presentDays"] = 1;
                    }
                    else if (row["status"].ToString() == "A")
                    {
                        row["absentDays"] = 1;
                    }
                    table.Rows.Add(row);
                }
                increment();
            }
            return table;
        }

        /// <summary>
        /// The time card rows (Time Card's query): one per day detail of the active chosen
        /// employees, with the full name, the pin as a number for sorting, and the rounded worked
        /// time (the worked time where it has none) in minutes.
        /// </summary>
        protected DataTable GetTimeCardData(AttendanceReportTemplateEntity templateEntity)
        {
            // Adds columns to the detail rows as they are returned; one progress step per row.
            DataTable table = new DayDetailsBLL().GetEmployeesDailyDetail(GenerateSubCriteria.GetSubin(templateEntity), templateEntity, false, false);
            table.Columns.Add("int_pin", typeof(long));
            table.Columns.Add("Fullname");
            table.Columns.Add("workedMinutes", typeof(decimal));
            setMaxValue(table.Rows.Count);
            foreach (DataRow row in table.Rows)
            {
                // int_pin holds the pin as a long, so grouping or sorting on it puts 9 before 10.
                row["int_pin"] = row["pin"];
                // "first.last", or the first name alone when the last name is empty.
                row["Fullname"] = string.IsNullOrEmpty(row["emp_lastname"].ToString()) ? row["emp_firstname"].ToString() : string.Format("{0}.{1}", row["emp_firstname"], row["emp_lastname"]);
                // The rounded worked time is preferred; the raw worked time is used only when the
                // rounded one is empty.
                string worked = string.IsNullOrEmpty(row["roundworked"].ToString()) ? row["worked"].ToString() : row["roundworked"].ToString();
                if (!string.IsNullOrEmpty(worked))
                {
                    // Neither value present leaves workedMinutes DBNull; otherwise the text is
                    // parsed as a date-time.
                    DateTime time = Convert.ToDateTime(worked);
                    // Minutes since midnight of that time, rounded: 07:45:40 gives 465.67, which
                    // becomes 466.
                    row["workedMinutes"] = (decimal)Math.Round((time - time.Date).TotalMinutes);
                }
                increment();
            }
            return table;
        }

        public void InitReport(DataTable data, object parameter)
        {
            // Bands are added, not replaced, so InitReport should run once per report instance.
            Landscape = true;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageWidth = 1169;
            PageHeight = 827;
            Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);

            string companyName;
            Image logo;
            bool hasLogo;
            // Only the company name from CompanyLogo.Get is placed on the page.
            CompanyLogo.Get(out companyName, out logo, out hasLogo);
            // Read through dynamic, so the parameter needs fromDate and toDate members at run
            // time; a missing member throws when it is read.
            dynamic period = parameter;
            // Header layout from the top: company name at 0, title at 28, period at 55, column
            // captions at 85, all within the band's 110.
            PageHeaderBand pageHeader = new PageHeaderBand { HeightF = 110F };
            PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28F);
            PageTitle.SizeF = new SizeF(TableWidth, 25F);
            pageHeader.Controls.AddRange(new XRControl[] {
                Label(companyName, 0F, new Font("Tahoma", 14F, FontStyle.Bold)),
                PageTitle,
                Label(string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom", ""), ReportDateTimeFormat.GetReportDateString(period.fromDate), crm.GetString("TipTo", ""), ReportDateTimeFormat.GetReportDateString(period.toDate)), 55F, null),
                Table(85F, c => new XRTableCell { Text = crm.GetString(c.Caption, c.Caption), Font = new Font("Tahoma", 9F, FontStyle.Bold), Borders = BorderSide.All })
            });
            // With listRows false the detail band is hidden, but its rows still feed grouping and
            // the summaries.
            DetailBand detail = new DetailBand { HeightF = 20F, Visible = listRows };
            detail.Controls.Add(Table(0F, c => Cell(c, data)));
            Bands.AddRange(new Band[] { pageHeader, detail });

            // Without groupField no group bands are built, and totals appear only in the report
            // footer.
            if (groupField != null)
            {
                // Zero height when there are no captions; the header still defines the grouping
                // and its ascending sort.
                GroupHeaderBand groupHeader = new GroupHeaderBand { HeightF = groupCaption == null ? 0F : 22F };
                groupHeader.GroupFields.Add(new GroupField(groupField, XRColumnSortOrder.Ascending));
                if (groupCaption != null)
                {
                    // Half the table width, with one bold cell per member in groupCaption, each
                    // bound to the data.
                    XRTable caption = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F), SizeF = new SizeF(TableWidth / 2, 20F), Font = new Font("Tahoma", 9F, FontStyle.Bold) };
                    XRTableRow captionRow = new XRTableRow();
                    foreach (string member in groupCaption)
                    {
                        XRTableCell cell = new XRTableCell();
                        cell.DataBindings.Add("Text", data, member);
                        captionRow.Cells.Add(cell);
                    }
                    caption.Rows.Add(captionRow);
                    groupHeader.Controls.Add(caption);
                }
                Bands.Add(groupHeader);
                // A group footer is built for totals, and also whenever rows are hidden, since it
                // is then the group's only printed line.
                if (totals || !listRows)
                {
                    GroupFooterBand groupFooter = new GroupFooterBand { HeightF = 22F };
                    // line is !listRows: with rows hidden, the footer also shows the text columns'
                    // values, so each group prints as one line.
                    groupFooter.Controls.Add(Table(0F, c => Total(c, data, SummaryRunning.Group, !listRows)));
                    Bands.Add(groupFooter);
                }
            }
            // Without totals there is no report footer; with listRows false as well, only the
            // group lines print.
            if (totals)
            {
                ReportFooterBand reportFooter = new ReportFooterBand { HeightF = 25F };
                reportFooter.Controls.Add(Table(3F, c => Total(c, data, SummaryRunning.Report, false)));
                Bands.Add(reportFooter);
            }
            PageFooterBand pageFooter = new PageFooterBand { HeightF = 25F };
            // The print stamp is the time InitReport runs, not the time each page prints.
            pageFooter.Controls.Add(Label(crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString()), 3F, null));
            // Right-aligned and ending at the table's right edge: 1089 − 200 = 889.
            pageFooter.Controls.Add(new XRPageInfo { Format = crm.GetString("TipPageInfo", ""), LocationFloat = new DevExpress.Utils.PointFloat(TableWidth - 200F, 3F), SizeF = new SizeF(200F, 20F), TextAlignment = TextAlignment.MiddleRight });
            Bands.Add(pageFooter);
        }

        private static XRLabel Label(string text, float top, Font font)
        {
            return new XRLabel { Text = text, Font = font, LocationFloat = new DevExpress.Utils.PointFloat(0F, top), SizeF = new SizeF(TableWidth, 25F), TextAlignment = TextAlignment.MiddleCenter };
        }

        /// <summary>A one-row table across the page with a cell per column; names and dates get the wider cells.</summary>
        private XRTable Table(float top, Func<Column, XRTableCell> cell)
        {
            XRTableRow row = new XRTableRow();
            foreach (Column column in columns)
            {
                XRTableCell c = cell(column);
                // Text and Date columns weigh 2, others 1. DayMinutes gives 2 + 2 + 6 × 1 = 10
                // units, so each minutes cell is about 1089 / 10 ≈ 109 wide.
                c.Weight = column.Kind == Kind.Text || column.Kind == Kind.Date ? 2 : 1;
                c.TextAlignment = TextAlignment.MiddleCenter;
                row.Cells.Add(c);
            }
            XRTable table = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0F, top), SizeF = new SizeF(TableWidth, 20F), Font = new Font("Tahoma", 8F) };
            table.Rows.Add(row);
            return table;
        }

        private XRTableCell Cell(Column column, DataTable data)
        {
            XRTableCell cell = new XRTableCell { Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom };
            // Date and Clock columns use ReportDateTimeFormat's formats; other kinds print
            // unformatted.
            string format = column.Kind == Kind.Date ? ReportDateTimeFormat.GetReportDataFormat() : column.Kind == Kind.Clock ? ReportDateTimeFormat.GetReportTimeFormat() : null;
            cell.DataBindings.Add("Text", data, column.Member, format);
            if (column.Kind == Kind.Minutes)
            {
                // Minutes cells replace their decimal minutes with time text through
                // AttendanceTableLayout's shared handler.
                cell.EvaluateBinding += AttendanceTableLayout.Minutes_EvaluateBinding;
            }
            return cell;
        }

        /// <summary>
        /// A totals cell: the sum of a minutes or days column over the running range; in a group
        /// line the other columns show the group's values, else the first cell says Totals.
        /// </summary>
        private XRTableCell Total(Column column, DataTable data, SummaryRunning running, bool line)
        {
            // Text, Date and Clock columns get no sum.
            if (column.Kind != Kind.Minutes && column.Kind != Kind.Days)
            {
                // In a group line they show the bound value; otherwise they print blank with a top
                // border, except the first column, which says Totals.
                return line ? Cell(column, data) : new XRTableCell { Text = column == columns[0] ? crm.GetString("TipTOTALS", "Totals") : "", Borders = BorderSide.Top };
            }
            XRTableCell cell = new XRTableCell { Borders = line ? BorderSide.Left | BorderSide.Right | BorderSide.Bottom : BorderSide.Top };
            cell.DataBindings.Add("Text", data, column.Member);
            // Summed over the group or the whole report depending on running; "{0:#0}" prints
            // whole numbers.
            cell.Summary = new XRSummary { Func = SummaryFunc.Sum, Running = running, FormatString = "{0:#0}" };
            if (column.Kind == Kind.Minutes)
            {
                // Minute sums are replaced by time text after they are calculated.
                cell.SummaryCalculated += AttendanceTableLayout.Minutes_SummaryCalculated;
            }
            return cell;
        }
    }
}
