using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using VALLATO.BLL.HR;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Language;
using VALLATO.UI.Base.PopMessage;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Base of the attendance layouts built in code (late come, absence, exceptions, continuous
    /// abnormality, flexible schedule, the memo summary): the page header and footer of the designed
    /// layouts, a caption row, one bound row per data row, and a footer for each group (outer group
    /// first) and for the report that counts the rows and sums the time and day columns. A layout
    /// names its columns and groups in its constructor and fills its table in GetReportData.
    /// </summary>
    public abstract class AttendanceTableLayout : XtraReport
    {
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;
        public XRLabel PageTitle = Label(271F, 28F, 530F, 28F, 14F);
        private readonly XRLabel CompanyName = Label(271F, 0F, 530F, 28F, 16F);
        private readonly XRLabel TimePeriod = Label(271F, 56F, 530F, 22F, 10F);
        private readonly XRPictureBox PictureBoxCompanyLogo = new XRPictureBox { SizeF = new SizeF(260F, 78F), Sizing = ImageSizeMode.ZoomImage };
        private readonly XRLabel PageDateTime = Label(0F, 5F, 300F, 20F, 9F);
        private readonly XRLabel CheckedBy = Label(320F, 5F, 200F, 20F, 9F);
        private readonly XRLabel ApprovedBy = Label(540F, 5F, 200F, 20F, 9F);
        private readonly XRPageInfo PageInfo = new XRPageInfo { LocationFloat = new DevExpress.Utils.PointFloat(890F, 5F), SizeF = new SizeF(200F, 20F), TextAlignment = TextAlignment.MiddleRight };
        private readonly PageHeaderBand pageHeader = new PageHeaderBand { Name = "PageHeader", HeightF = 110F };
        private readonly List<Column> columns = new List<Column>();
        private readonly List<string[]> groups = new List<string[]>();

        /// <summary>
        /// The caption key of the report footer, and whether the footers count the rows after their caption.
        /// </summary>
        protected string totalCaption = "TipTOTALS";
        protected bool countRows = true;

        /// <summary>
        /// How a column's value prints: Minutes are decimal minutes shown as hours and minutes and
        /// summed in the footers, Days are numbers summed in the footers.
        /// </summary>
        protected enum CellKind { Text, Date, Time, Minutes, Days }

        private class Column
        {
            public string Member, Caption;
            public float Weight;
            public CellKind Kind;
        }

        protected AttendanceTableLayout()
        {
            Landscape = true;
            PaperKind = PaperKind.A4;
            Margins = new Margins(40, 39, 40, 40);
            pageHeader.Controls.AddRange(new XRControl[] { PictureBoxCompanyLogo, CompanyName, PageTitle, TimePeriod });
            PageFooterBand pageFooter = new PageFooterBand { Name = "PageFooter", HeightF = 30F };
            pageFooter.Controls.AddRange(new XRControl[] { PageDateTime, CheckedBy, ApprovedBy, PageInfo });
            Bands.AddRange(new Band[] { new TopMarginBand(), pageHeader, pageFooter, new BottomMarginBand() });
        }

        private static XRLabel Label(float left, float top, float width, float height, float size)
        {
            return new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(left, top), SizeF = new SizeF(width, height), Font = new Font("Tahoma", size), TextAlignment = TextAlignment.MiddleCenter };
        }

        protected void AddColumn(string member, string caption, float weight, CellKind kind = CellKind.Text)
        {
            columns.Add(new Column { Member = member, Caption = caption, Weight = weight, Kind = kind });
        }

        /// <summary>
        /// A group level, outer levels first: the rows with the same field print together, followed by
        /// a footer under the caption key.
        /// </summary>
        protected void AddGroup(string field, string caption)
        {
            groups.Add(new[] { field, caption });
        }

        /// <summary>
        /// Adds to the rows of a report query (emp_firstname, emp_lastname, pin, a date column) the
        /// columns the layouts show: fullname "first.last", int_pin (the pin as a number, which
        /// groups), day (the weekday's name) and SNO; one progress step a row.
        /// </summary>
        protected DataTable AddEmployeeColumns(DataTable data, string dateColumn)
        {
            data.Columns.Add("fullname");
            data.Columns.Add("int_pin", typeof(long));
            data.Columns.Add("day");
            data.Columns.Add("SNO", typeof(int));
            setMaxValue(data.Rows.Count);
            foreach (DataRow row in data.Rows)
            {
                row["int_pin"] = row["pin"];
                row["fullname"] = string.IsNullOrEmpty(row["emp_lastname"].ToString()) ? row["emp_firstname"].ToString() : string.Format("{0}.{1}", row["emp_firstname"], row["emp_lastname"]);
                string day = GlobaVaribles.strDays[(int)Convert.ToDateTime(row[dateColumn]).DayOfWeek];
                row["day"] = crm.GetString(day, day);
                increment();
            }
            return Number(data);
        }

        /// <summary>
        /// Numbers the rows 1, 2, … in their order.
        /// </summary>
        protected static DataTable Number(DataTable data)
        {
            for (int i = 0; i < data.Rows.Count; i++)
            {
                data.Rows[i]["SNO"] = i + 1;
            }
            return data;
        }

        /// <summary>
        /// The shift of a day-details or summary row as the Transactions report shows it: a flexible
        /// timetable by its name, another as "Name(08:00-17:00)"; empty without a timetable.
        /// </summary>
        protected static string ShiftText(DataRow row)
        {
            if (string.IsNullOrEmpty(row["timetable_name"].ToString()))
            {
                return string.Empty;
            }
            if (row.Table.Columns.Contains("timetable_flexible") && row["timetable_flexible"].ToString().ToLower() == "true")
            {
                return row["timetable_name"].ToString();
            }
            return string.Format("{0}({1}-{2})", row["timetable_name"], Convert.ToDateTime(row["timetable_start"]).ToString(GlobaVaribles.TimeFormatStr), Convert.ToDateTime(row["timetable_end"]).ToString(GlobaVaribles.TimeFormatStr));
        }

        /// <summary>
        /// parameter must expose fromDate and toDate. Call once per layout: the bands are built here.
        /// </summary>
        public void InitReport(DataTable data, object parameter)
        {
            XRTableRow captionRow = new XRTableRow();
            XRTableRow detailRow = new XRTableRow();
            foreach (Column column in columns)
            {
                captionRow.Cells.Add(new XRTableCell { Text = crm.GetString(column.Caption, column.Caption), Weight = column.Weight, Borders = BorderSide.All, Font = new Font("Tahoma", 9.75F, FontStyle.Bold) });
                XRTableCell cell = new XRTableCell { Weight = column.Weight, Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom };
                cell.DataBindings.Add("Text", data, column.Member, Format(column.Kind));
                if (column.Kind == CellKind.Minutes)
                {
                    cell.EvaluateBinding += Minutes_EvaluateBinding;
                }
                detailRow.Cells.Add(cell);
            }
            pageHeader.Controls.Add(Table(captionRow, 85F));
            DetailBand detail = new DetailBand { Name = "Detail", HeightF = 20F };
            detail.Controls.Add(Table(detailRow, 0F));
            Bands.Add(detail);
            for (int i = 0; i < groups.Count; i++)
            {
                GroupHeaderBand header = new GroupHeaderBand { Level = groups.Count - 1 - i, HeightF = 0F };
                header.GroupFields.Add(new GroupField(groups[i][0], XRColumnSortOrder.Ascending));
                GroupFooterBand footer = new GroupFooterBand { Level = header.Level, HeightF = 25F };
                footer.Controls.Add(Table(TotalsRow(data, groups[i][1], SummaryRunning.Group), 0F));
                Bands.AddRange(new Band[] { header, footer });
            }
            ReportFooterBand reportFooter = new ReportFooterBand { Name = "ReportFooter", HeightF = 25F };
            reportFooter.Controls.Add(Table(TotalsRow(data, totalCaption, SummaryRunning.Report), 0F));
            Bands.Add(reportFooter);

            TimePeriod.Text = string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom", ""), ReportDateTimeFormat.GetReportDateString(((dynamic)parameter).fromDate),
                crm.GetString("TipTo", ""), ReportDateTimeFormat.GetReportDateString(((dynamic)parameter).toDate));
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");
            string companyName;
            bool isCompanyLogo;
            Image companyLogo;
            CompanyLogo.Get(out companyName, out companyLogo, out isCompanyLogo);
            CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = companyLogo;
            // Without a logo the name, title and period take the logo's place too.
            if (!isCompanyLogo)
            {
                foreach (XRLabel label in new[] { CompanyName, PageTitle, TimePeriod })
                {
                    label.LeftF = 0F;
                    label.WidthF = 1090F;
                }
            }
        }

        private static string Format(CellKind kind)
        {
            switch (kind)
            {
                case CellKind.Date:
                    return ReportDateTimeFormat.GetReportDataFormat();
                case CellKind.Time:
                    return ReportDateTimeFormat.GetReportTimeFormat();
                case CellKind.Days:
                    return "{0:0.##}";
                default:
                    return null;
            }
        }

        private static XRTable Table(XRTableRow row, float top)
        {
            XRTable table = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0F, top), SizeF = new SizeF(1090F, 20F), Font = new Font("Tahoma", 9.75F) };
            table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// The caption, the count of the rows (when countRows), then for each Minutes or Days column its
        /// caption and its sum over the running range.
        /// </summary>
        private XRTableRow TotalsRow(DataTable data, string caption, SummaryRunning running)
        {
            XRTableRow row = new XRTableRow();
            row.Cells.Add(new XRTableCell { Text = crm.GetString(caption, caption), Weight = 2F, Font = new Font("Tahoma", 9.75F, FontStyle.Bold) });
            if (countRows)
            {
                XRTableCell count = new XRTableCell { Weight = 1F };
                count.DataBindings.Add("Text", data, columns[0].Member);
                count.Summary = new XRSummary { Func = SummaryFunc.Count, Running = running };
                row.Cells.Add(count);
            }
            foreach (Column column in columns.FindAll(c => c.Kind == CellKind.Minutes || c.Kind == CellKind.Days))
            {
                row.Cells.Add(new XRTableCell { Text = crm.GetString(column.Caption, column.Caption), Weight = 1F });
                XRTableCell sum = new XRTableCell { Weight = 1F };
                sum.DataBindings.Add("Text", data, column.Member);
                sum.Summary = new XRSummary { Func = SummaryFunc.Sum, Running = running, FormatString = Format(column.Kind) };
                if (column.Kind == CellKind.Minutes)
                {
                    sum.SummaryCalculated += Minutes_SummaryCalculated;
                }
                row.Cells.Add(sum);
            }
            return row;
        }

        /// <summary>
        /// Decimal minutes, rounded to whole minutes, as the time text of the other reports (also the
        /// day table layouts' minute cells and sums).
        /// </summary>
        private static string MinutesText(object value)
        {
            return ReportDateTimeFormat.TimetoString((int)Math.Round(Convert.ToDecimal(value)));
        }

        internal static void Minutes_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                e.Value = MinutesText(e.Value);
            }
        }

        internal static void Minutes_SummaryCalculated(object sender, TextFormatEventArgs e)
        {
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                e.Text = MinutesText(e.Value);
            }
        }
    }
}
