// Stand-in for the UI suite's filled report document (DevExpress.XtraReports.UI / XtraPrinting),
// written as HTML or plain text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A filled report: pages of printed bands, each holding the controls' printed text.</summary>
    public class ReportDocument
    {
        private readonly List<ReportPage> pages = new List<ReportPage>();

        internal ReportDocument(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; private set; }
        public List<ReportPage> Pages { get { return pages; } }

        /// <summary>The report as plain text: a line per control row, table cells separated by " | ".</summary>
        public string ToText()
        {
            StringBuilder sb = new StringBuilder();
            for (int p = 0; p < pages.Count; p++)
            {
                if (pages.Count > 1)
                {
                    sb.AppendLine(string.Format("===== {0} / {1} =====", p + 1, pages.Count));
                }
                foreach (RenderedBand band in pages[p].Bands)
                {
                    foreach (IGrouping<float, RenderedItem> line in band.Items.OrderBy(i => i.Control.TopF).ThenBy(i => i.Control.LeftF).GroupBy(i => i.Control.TopF))
                    {
                        List<string> parts = new List<string>();
                        foreach (RenderedItem item in line)
                        {
                            if (item.Rows.Count > 0)
                            {
                                foreach (List<RenderedItem> row in item.Rows)
                                {
                                    sb.AppendLine(string.Join(" | ", row.Select(c => Flat(c.Text))));
                                }
                                continue;
                            }
                            string text = item.GetText(p + 1, pages.Count);
                            if (item.Control is XRLine)
                            {
                                text = new string('-', 60);
                            }
                            if (!string.IsNullOrEmpty(text))
                            {
                                parts.Add(Flat(text));
                            }
                            foreach (RenderedItem child in item.Children)
                            {
                                if (!string.IsNullOrEmpty(child.GetText(p + 1, pages.Count)))
                                {
                                    parts.Add(Flat(child.GetText(p + 1, pages.Count)));
                                }
                            }
                        }
                        if (parts.Count > 0)
                        {
                            sb.AppendLine(string.Join("   ", parts));
                        }
                    }
                }
            }
            return sb.ToString();
        }

        private static string Flat(string text)
        {
            return (text ?? string.Empty).Replace("\r\n", " / ").Replace("\n", " / ");
        }

        /// <summary>The report as HTML: one block per page, bands stacked, controls placed at their locations.</summary>
        public string ToHtml()
        {
            StringBuilder sb = new StringBuilder();
            int width = Report.Landscape ? Math.Max(Report.PageWidth, Report.PageHeight) : Report.PageWidth;
            sb.AppendLine("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + Html(Report.Name ?? Report.GetType().Name) + "</title>");
            sb.AppendLine("<style>body{background:#ddd;font-family:Tahoma,sans-serif;font-size:9pt}.page{background:#fff;margin:12px auto;padding:10px;box-shadow:0 0 4px #888}"
                + ".band{position:relative}.c{position:absolute;overflow:visible;white-space:pre-wrap;box-sizing:border-box}"
                + "table.t{position:absolute;border-collapse:collapse;table-layout:fixed}table.t td{overflow:hidden;white-space:pre-wrap;box-sizing:border-box;vertical-align:middle}</style></head><body>");
            for (int p = 0; p < pages.Count; p++)
            {
                sb.AppendLine(string.Format("<div class=\"page\" style=\"width:{0}px\">", width - Report.Margins.Left - Report.Margins.Right + 20));
                foreach (RenderedBand band in pages[p].Bands)
                {
                    float height = band.Band.HeightF;
                    foreach (RenderedItem item in band.Items)
                    {
                        height = Math.Max(height, item.Control.TopF + item.Control.HeightF);
                    }
                    sb.Append(string.Format("<div class=\"band {0}\" style=\"height:{1}px;{2}\">", band.Band.Kind, (int)Math.Ceiling(height), Background(band.Style == null ? Color.Empty : band.Style.BackColor)));
                    foreach (RenderedItem item in band.Items)
                    {
                        WriteItem(sb, item, p + 1, pages.Count, band.Style);
                    }
                    sb.AppendLine("</div>");
                }
                sb.AppendLine("</div>");
            }
            sb.AppendLine("</body></html>");
            return sb.ToString();
        }

        private static void WriteItem(StringBuilder sb, RenderedItem item, int page, int count, XRControlStyle bandStyle)
        {
            XRControl c = item.Control;
            string box = string.Format("left:{0}px;top:{1}px;width:{2}px;", (int)c.LeftF, (int)c.TopF, (int)c.WidthF);
            if (item.Rows.Count > 0)
            {
                XRControlStyle style = item.Style ?? bandStyle;
                sb.Append("<table class=\"t\" style=\"" + box + Font(c.Font) + Background(style == null ? c.BackColor : style.BackColor) + "\">");
                foreach (List<RenderedItem> row in item.Rows)
                {
                    double total = row.Sum(x => ((XRTableCell)x.Control).Weight);
                    float rowHeight = item.Rows.Count == 0 ? c.HeightF : c.HeightF / item.Rows.Count;
                    sb.Append(string.Format("<tr style=\"height:{0}px\">", (int)rowHeight));
                    foreach (RenderedItem cell in row)
                    {
                        XRTableCell xc = (XRTableCell)cell.Control;
                        double w = total > 0 ? c.WidthF * xc.Weight / total : 0;
                        XRControl owner = xc.Font != null ? (XRControl)xc : c;
                        sb.Append(string.Format("<td style=\"width:{0}px;{1}{2}{3}{4}\">{5}</td>", (int)w, Font(owner.Font), Align(xc.TextAlignment), Borders(xc.Borders != BorderSide.None ? xc.Borders : c.Borders), Background(xc.BackColor), Html(cell.Text)));
                    }
                    sb.Append("</tr>");
                }
                sb.AppendLine("</table>");
                return;
            }
            if (c is XRLine)
            {
                sb.AppendLine(string.Format("<div class=\"c\" style=\"{0}height:{1}px;border-top:{2}px solid #000;margin-top:{3}px\"></div>", box, 0, Math.Max(1, ((XRLine)c).LineWidth), (int)(c.HeightF / 2)));
                return;
            }
            if (c is XRPictureBox)
            {
                if (((XRPictureBox)c).Image != null)
                {
                    sb.AppendLine(string.Format("<div class=\"c\" style=\"{0}height:{1}px;border:1px dotted #999\">[logo]</div>", box, (int)c.HeightF));
                }
                return;
            }
            sb.Append(string.Format("<div class=\"c\" style=\"{0}min-height:{1}px;{2}{3}{4}{5}\">{6}", box, (int)c.HeightF, Font(c.Font), Align(c.TextAlignment), Borders(c.Borders), Background(c.BackColor), Html(item.GetText(page, count))));
            foreach (RenderedItem child in item.Children)
            {
                WriteItem(sb, child, page, count, bandStyle);
            }
            sb.AppendLine("</div>");
        }

        private static string Html(string text)
        {
            return WebUtility.HtmlEncode(text ?? string.Empty);
        }

        private static string Font(Font font)
        {
            if (font == null)
            {
                return string.Empty;
            }
            return string.Format("font-family:'{0}';font-size:{1}pt;{2}{3}", font.Name, font.SizeInPoints.ToString(System.Globalization.CultureInfo.InvariantCulture), font.Bold ? "font-weight:bold;" : "", font.Italic ? "font-style:italic;" : "");
        }

        private static string Align(TextAlignment alignment)
        {
            string name = alignment.ToString();
            if (name.EndsWith("Center"))
            {
                return "text-align:center;";
            }
            if (name.EndsWith("Right"))
            {
                return "text-align:right;";
            }
            return name.EndsWith("Justify") ? "text-align:justify;" : "text-align:left;";
        }

        private static string Borders(BorderSide sides)
        {
            StringBuilder sb = new StringBuilder();
            if ((sides & BorderSide.Left) != 0) sb.Append("border-left:1px solid #000;");
            if ((sides & BorderSide.Top) != 0) sb.Append("border-top:1px solid #000;");
            if ((sides & BorderSide.Right) != 0) sb.Append("border-right:1px solid #000;");
            if ((sides & BorderSide.Bottom) != 0) sb.Append("border-bottom:1px solid #000;");
            return sb.ToString();
        }

        private static string Background(Color color)
        {
            if (color.IsEmpty || color.A == 0)
            {
                return string.Empty;
            }
            return string.Format("background-color:#{0:X2}{1:X2}{2:X2};", color.R, color.G, color.B);
        }
    }

    public class ReportPage
    {
        private readonly List<RenderedBand> bands = new List<RenderedBand>();

        public List<RenderedBand> Bands { get { return bands; } }
    }

    /// <summary>One printing of a band: its controls' texts for the row being printed.</summary>
    public class RenderedBand
    {
        private readonly List<RenderedItem> items = new List<RenderedItem>();

        internal RenderedBand(Band band)
        {
            Band = band;
        }

        public Band Band { get; private set; }
        public XRControlStyle Style { get; internal set; }
        public List<RenderedItem> Items { get { return items; } }
    }

    /// <summary>A printed control: its text, or for a table the texts of its cells by row.</summary>
    public class RenderedItem
    {
        private readonly List<List<RenderedItem>> rows = new List<List<RenderedItem>>();
        private readonly List<RenderedItem> children = new List<RenderedItem>();

        internal RenderedItem(XRControl control)
        {
            Control = control;
        }

        public XRControl Control { get; private set; }
        public string Text { get; internal set; }
        public XRControlStyle Style { get; internal set; }
        internal string PageFormat { get; set; }
        public List<List<RenderedItem>> Rows { get { return rows; } }
        public List<RenderedItem> Children { get { return children; } }

        public string GetText(int page, int pageCount)
        {
            if (PageFormat == null)
            {
                return Text;
            }
            try
            {
                return string.Format(PageFormat.Length == 0 ? "{0} / {1}" : PageFormat, page, pageCount);
            }
            catch (FormatException)
            {
                return PageFormat;
            }
        }
    }
}
