// Stand-in for the UI suite's report document engine (DevExpress.XtraReports.UI), built on System.Data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Fills a report: the rows of DataSource (DataTable, DataView, DataSet's first table, or any
    /// list) are sorted by the group fields, outer group first, then printed as ReportHeader,
    /// PageHeader, group headers when a group opens, one Detail per row, group footers when it
    /// closes, ReportFooter and PageFooter. Each control bound with DataBindings "Text" gets the
    /// row's member (column or dotted property path, case-insensitive), passes it to
    /// EvaluateBinding, then to its format string ("{0:…}"). A label whose Summary runs over a
    /// Group, Page or Report applies Summary.Func to the values of the rows in that range
    /// (strings are parsed as numbers for Sum/Avg) and raises SummaryCalculated. Pages break only
    /// where a band asks for it (PageBreak); XRPageInfo prints Format with {0} page, {1} count.
    /// </summary>
    internal class ReportRenderer
    {
        [ThreadStatic]
        internal static ReportRenderer Current;

        private class GroupLevel
        {
            public int Level;
            public GroupHeaderBand Header;
            public GroupFooterBand Footer;
            public List<GroupField> Fields = new List<GroupField>();
        }

        private readonly XtraReport report;
        private readonly List<GroupLevel> levels = new List<GroupLevel>();
        private readonly Dictionary<int, List<object>> groupRows = new Dictionary<int, List<object>>();
        private List<object> allRows;
        private List<object> pageRows = new List<object>();
        private ReportDocument document;
        private ReportPage page;
        private int detailIndex;

        public ReportRenderer(XtraReport report)
        {
            this.report = report;
        }

        public XtraReport Report { get { return report; } }
        public object CurrentRow { get; private set; }

        public ReportDocument Render()
        {
            ReportRenderer previous = Current;
            Current = this;
            try
            {
                return RenderCore();
            }
            finally
            {
                Current = previous;
            }
        }

        private Band FindBand(BandKind kind)
        {
            return report.Bands.Find(b => b.Kind == kind);
        }

        private ReportDocument RenderCore()
        {
            document = new ReportDocument(report);
            bool noSource = report.DataSource == null;
            allRows = GetRows(report.DataSource, report.DataMember);
            if (noSource)
            {
                allRows.Add(null);
            }

            foreach (GroupHeaderBand header in report.Bands.OfType<GroupHeaderBand>())
            {
                GroupLevel level = GetLevel(header.Level);
                level.Header = header;
                level.Fields.AddRange(header.GroupFields);
            }
            foreach (GroupFooterBand footer in report.Bands.OfType<GroupFooterBand>())
            {
                GetLevel(footer.Level).Footer = footer;
            }
            levels.Sort((a, b) => b.Level.CompareTo(a.Level));

            List<object> rows = SortRows(allRows);
            CurrentRow = rows.Count > 0 ? rows[0] : null;
            NewPage();
            Print(FindBand(BandKind.ReportHeader));
            PrintLevel(0, rows);
            CurrentRow = rows.Count > 0 ? rows[rows.Count - 1] : null;
            Print(FindBand(BandKind.ReportFooter));
            EndPage();
            return document;
        }

        private GroupLevel GetLevel(int level)
        {
            GroupLevel found = levels.Find(l => l.Level == level);
            if (found == null)
            {
                found = new GroupLevel { Level = level };
                levels.Add(found);
            }
            return found;
        }

        private List<object> SortRows(List<object> rows)
        {
            IOrderedEnumerable<object> sorted = null;
            foreach (GroupLevel level in levels)
            {
                foreach (GroupField field in level.Fields)
                {
                    if (field.SortOrder == XRColumnSortOrder.None)
                    {
                        continue;
                    }
                    string name = field.FieldName;
                    Func<object, object> key = r => GetValue(r, name);
                    bool desc = field.SortOrder == XRColumnSortOrder.Descending;
                    if (sorted == null)
                    {
                        sorted = desc ? rows.OrderByDescending(key, ValueComparer.Instance) : rows.OrderBy(key, ValueComparer.Instance);
                    }
                    else
                    {
                        sorted = desc ? sorted.ThenByDescending(key, ValueComparer.Instance) : sorted.ThenBy(key, ValueComparer.Instance);
                    }
                }
            }
            return sorted == null ? new List<object>(rows) : sorted.ToList();
        }

        private void PrintLevel(int index, List<object> rows)
        {
            if (index >= levels.Count)
            {
                Band detailBand = FindBand(BandKind.Detail);
                foreach (object row in rows)
                {
                    CurrentRow = row;
                    pageRows.Add(row);
                    Print(detailBand);
                    detailIndex++;
                }
                return;
            }
            GroupLevel level = levels[index];
            int start = 0;
            while (start < rows.Count)
            {
                int end = start + 1;
                while (end < rows.Count && level.Fields.Count > 0 && SameGroup(level, rows[start], rows[end]))
                {
                    end++;
                }
                if (level.Fields.Count == 0)
                {
                    end = rows.Count;
                }
                List<object> group = rows.GetRange(start, end - start);
                groupRows[level.Level] = group;
                if (level.Header != null && level.Header.PageBreak == PageBreak.BeforeBand && page.Bands.Count > 0 && (start > 0 || HasDetailOnPage()))
                {
                    // The page footer still shows the page's last row.
                    EndPage();
                    CurrentRow = group.Count > 0 ? group[0] : null;
                    NewPage();
                }
                CurrentRow = group.Count > 0 ? group[0] : null;
                Print(level.Header);
                PrintLevel(index + 1, group);
                groupRows[level.Level] = group;
                CurrentRow = group.Count > 0 ? group[group.Count - 1] : null;
                Print(level.Footer);
                if (level.Header != null && level.Header.PageBreak == PageBreak.AfterBand && end < rows.Count)
                {
                    EndPage();
                    NewPage();
                }
                start = end;
            }
            if (rows.Count == 0)
            {
                groupRows[level.Level] = rows;
                Print(level.Header);
                Print(level.Footer);
            }
        }

        private bool HasDetailOnPage()
        {
            return pageRows.Count > 0;
        }

        private bool SameGroup(GroupLevel level, object a, object b)
        {
            foreach (GroupField field in level.Fields)
            {
                if (ValueComparer.Instance.Compare(GetValue(a, field.FieldName), GetValue(b, field.FieldName)) != 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void NewPage()
        {
            page = new ReportPage();
            pageRows = new List<object>();
            document.Pages.Add(page);
            Print(FindBand(BandKind.PageHeader));
            // A group header with RepeatEveryPage is printed again on each new page.
            if (document.Pages.Count > 1)
            {
                foreach (GroupLevel level in levels)
                {
                    if (level.Header != null && level.Header.RepeatEveryPage && groupRows.ContainsKey(level.Level))
                    {
                        Print(level.Header);
                    }
                }
            }
        }

        private void EndPage()
        {
            Print(FindBand(BandKind.PageFooter));
        }

        private void Print(Band band)
        {
            // Margin bands are never printed in this stub, unlike DevExpress, where controls in
            // TopMargin or BottomMargin appear on every page.
            if (band == null || !band.Visible || band.Kind == BandKind.TopMargin || band.Kind == BandKind.BottomMargin)
            {
                return;
            }
            RenderedBand rendered = new RenderedBand(band);
            if (band is DetailBand detail)
            {
                string styleName = detailIndex % 2 == 0 ? detail.EvenStyleName : detail.OddStyleName;
                rendered.Style = styleName == null ? null : report.StyleSheet[styleName];
            }
            foreach (XRControl control in band.Controls)
            {
                RenderedItem item = RenderControl(band, control, detailIndex);
                if (item != null)
                {
                    rendered.Items.Add(item);
                }
            }
            page.Bands.Add(rendered);
        }

        private RenderedItem RenderControl(Band band, XRControl control, int rowIndex)
        {
            if (!control.Visible)
            {
                return null;
            }
            RenderedItem item = new RenderedItem(control);
            if (control is XRTable table)
            {
                XRControlStyle style = null;
                string styleName = rowIndex % 2 == 0 ? table.EvenStyleName : table.OddStyleName;
                if (band.Kind == BandKind.Detail && styleName != null)
                {
                    style = report.StyleSheet[styleName];
                }
                item.Style = style;
                foreach (XRTableRow row in table.Rows)
                {
                    if (!row.Visible)
                    {
                        continue;
                    }
                    List<RenderedItem> cells = new List<RenderedItem>();
                    foreach (XRTableCell cell in row.Cells)
                    {
                        RenderedItem c = new RenderedItem(cell);
                        c.Text = cell.Visible ? EvaluateText(band, cell) : string.Empty;
                        foreach (XRControl inner in cell.Controls)
                        {
                            RenderedItem child = RenderControl(band, inner, rowIndex);
                            if (child != null && !string.IsNullOrEmpty(child.Text))
                            {
                                c.Text = string.IsNullOrEmpty(c.Text) ? child.Text : c.Text + " " + child.Text;
                            }
                        }
                        cells.Add(c);
                    }
                    item.Rows.Add(cells);
                }
                return item;
            }
            if (control is XRPageInfo info)
            {
                // PageInfo is ignored here: every kind prints Format with the page number and
                // count. In DevExpress, kinds such as DateTime, UserName or the Roman numerals
                // print those values.
                item.PageFormat = info.Format ?? info.Text ?? "{0}";
                return item;
            }
            item.Text = EvaluateText(band, control);
            foreach (XRControl inner in control.Controls)
            {
                RenderedItem child = RenderControl(band, inner, rowIndex);
                if (child != null)
                {
                    item.Children.Add(child);
                }
            }
            return item;
        }

        private string EvaluateText(Band band, XRControl control)
        {
            XRBinding binding = control.DataBindings["Text"];
            XRLabel label = control as XRLabel;
            if (binding == null || string.IsNullOrEmpty(binding.DataMember))
            {
                return control.Text;
            }
            if (label != null && label.Summary.Running != SummaryRunning.None)
            {
                List<object> rows = RowsFor(band, label.Summary.Running);
                List<object> values = new List<object>();
                foreach (object row in rows)
                {
                    object saved = CurrentRow;
                    CurrentRow = row;
                    values.Add(control.OnEvaluateBinding(GetValue(row, binding.DataMember)));
                    CurrentRow = saved;
                }
                object result = Summarize(label.Summary.Func, values, rows.Count);
                string format = !string.IsNullOrEmpty(label.Summary.FormatString) ? label.Summary.FormatString : binding.FormatString;
                string text = Format(format, result);
                return label.OnSummaryCalculated(format, result, text);
            }
            object value = control.OnEvaluateBinding(GetValue(CurrentRow, binding.DataMember));
            return Format(binding.FormatString, value);
        }

        private List<object> RowsFor(Band band, SummaryRunning running)
        {
            switch (running)
            {
                case SummaryRunning.Report:
                    return allRows.Where(r => r != null).ToList();
                case SummaryRunning.Page:
                    return new List<object>(pageRows);
                default:
                    int level;
                    if (band is GroupHeaderBand header)
                    {
                        level = header.Level;
                    }
                    else if (band is GroupFooterBand footer)
                    {
                        level = footer.Level;
                    }
                    else if (band.Kind == BandKind.Detail && levels.Count > 0)
                    {
                        level = levels[levels.Count - 1].Level;
                    }
                    else
                    {
                        return allRows.Where(r => r != null).ToList();
                    }
                    List<object> rows;
                    return groupRows.TryGetValue(level, out rows) ? rows : new List<object>();
            }
        }

        private static object Summarize(SummaryFunc func, List<object> values, int rowCount)
        {
            List<object> present = values.Where(v => v != null && !(v is string s && s.Length == 0)).ToList();
            List<decimal> numbers = new List<decimal>();
            foreach (object v in present)
            {
                decimal d;
                if (TryNumber(v, out d))
                {
                    numbers.Add(d);
                }
            }
            switch (func)
            {
                case SummaryFunc.Count:
                    return present.Count;
                case SummaryFunc.DCount:
                    return present.Select(v => v.ToString()).Distinct().Count();
                case SummaryFunc.RecordNumber:
                    return rowCount;
                case SummaryFunc.Avg:
                    return numbers.Count == 0 ? (object)null : numbers.Average();
                case SummaryFunc.DAvg:
                    return numbers.Count == 0 ? (object)null : numbers.Distinct().Average();
                case SummaryFunc.DSum:
                    return numbers.Distinct().Sum();
                case SummaryFunc.Min:
                    return present.Count == 0 ? null : present.OrderBy(v => v, ValueComparer.Instance).First();
                case SummaryFunc.Max:
                    return present.Count == 0 ? null : present.OrderBy(v => v, ValueComparer.Instance).Last();
                // Median, Percentage, Var, VarP, StdDev, StdDevP and Custom all fall through to
                // the sum in this stub. In DevExpress, each of these has its own calculation.
                default:
                    return numbers.Sum();
            }
        }

        internal static bool TryNumber(object v, out decimal d)
        {
            d = 0;
            if (v == null || v is DBNull || v is DateTime)
            {
                return false;
            }
            if (v is IConvertible && !(v is string))
            {
                try
                {
                    d = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            string s = v.ToString().Trim();
            return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                || decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }

        internal static string Format(string format, object value)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(format))
            {
                return value.ToString();
            }
            try
            {
                return string.Format(format, value);
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }

        internal static List<object> GetRows(object source, string member)
        {
            List<object> rows = new List<object>();
            if (source is DataSet set)
            {
                source = !string.IsNullOrEmpty(member) && set.Tables.Contains(member) ? set.Tables[member] : (set.Tables.Count > 0 ? set.Tables[0] : null);
            }
            if (source is DataTable table)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        rows.Add(row);
                    }
                }
            }
            else if (source is IListSource listSource)
            {
                foreach (object item in listSource.GetList())
                {
                    rows.Add(item);
                }
            }
            else if (source is IEnumerable list && !(source is string))
            {
                foreach (object item in list)
                {
                    rows.Add(item);
                }
            }
            else if (source != null)
            {
                rows.Add(source);
            }
            return rows;
        }

        /// <summary>A member of a row: a DataRow column (case-insensitive) or a dotted property/field path.</summary>
        internal static object GetValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
            {
                return null;
            }
            if (row is DataRowView view)
            {
                row = view.Row;
            }
            if (row is DataRow dataRow)
            {
                DataColumnCollection columns = dataRow.Table.Columns;
                if (columns.Contains(member))
                {
                    object v = dataRow[member];
                    return v is DBNull ? null : v;
                }
                int dot = member.IndexOf('.');
                if (dot > 0 && columns.Contains(member.Substring(0, dot)))
                {
                    return GetValue(dataRow[member.Substring(0, dot)], member.Substring(dot + 1));
                }
                return null;
            }
            object current = row;
            foreach (string part in member.Split('.'))
            {
                if (current == null)
                {
                    return null;
                }
                Type type = current.GetType();
                const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
                PropertyInfo property = type.GetProperty(part, flags);
                if (property != null && property.GetIndexParameters().Length == 0)
                {
                    current = property.GetValue(current, null);
                    continue;
                }
                FieldInfo field = type.GetField(part, flags);
                if (field != null)
                {
                    current = field.GetValue(current);
                    continue;
                }
                return null;
            }
            return current is DBNull ? null : current;
        }
    }

    /// <summary>Orders values: numbers numerically, dates by time, the rest as text (case-insensitive); nulls first.</summary>
    internal class ValueComparer : IComparer<object>
    {
        public static readonly ValueComparer Instance = new ValueComparer();

        public int Compare(object a, object b)
        {
            if (a == null || a is DBNull)
            {
                return b == null || b is DBNull ? 0 : -1;
            }
            if (b == null || b is DBNull)
            {
                return 1;
            }
            if (a is DateTime da && b is DateTime db)
            {
                return da.CompareTo(db);
            }
            decimal na, nb;
            if (!(a is string) && !(b is string) && ReportRenderer.TryNumber(a, out na) && ReportRenderer.TryNumber(b, out nb))
            {
                return na.CompareTo(nb);
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
