// Stand-in for the UI suite's report controls (DevExpress.XtraReports.UI), built on System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public delegate void BindingEventHandler(object sender, BindingEventArgs e);

    /// <summary>
    /// The value a binding gives a control for one row; a handler may replace it.
    /// </summary>
    public class BindingEventArgs : EventArgs
    {
        public BindingEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    public delegate void TextFormatEventHandler(object sender, TextFormatEventArgs e);

    /// <summary>
    /// A summary's result (Value) and the text printed for it (Text); a handler may replace the text.
    /// </summary>
    public class TextFormatEventArgs : EventArgs
    {
        public TextFormatEventArgs(string format, object value, string text)
        {
            Format = format;
            Value = value;
            Text = text;
        }

        public string Format { get; set; }
        public object Value { get; private set; }
        public string Text { get; set; }
    }

    /// <summary>Which style members a control takes from itself rather than from its parent: kept only.</summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
    }

    /// <summary>
    /// Child controls of a control (its controls, a table's rows, a row's cells); adding one sets
    /// its Parent.
    /// </summary>
    public class XRChildCollection<T> : List<T> where T : XRControl
    {
        private readonly XRControl owner;

        public XRChildCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public new void Add(T control)
        {
            control.Parent = owner;
            base.Add(control);
        }

        public new void AddRange(IEnumerable<T> controls)
        {
            foreach (T control in controls)
            {
                Add(control);
            }
        }
    }

    public class XRControlCollection : XRChildCollection<XRControl>
    {
        public XRControlCollection(XRControl owner) : base(owner) { }
    }

    /// <summary>
    /// A control printed on a report: text, geometry, style, child controls and data bindings.
    /// Style members are kept and used only for the HTML the preview writes.
    /// </summary>
    public class XRControl : Component
    {
        private readonly XRControlCollection controls;
        private readonly XRBindingCollection dataBindings = new XRBindingCollection();
        private readonly StylePriority stylePriority = new StylePriority();

        public XRControl()
        {
            controls = new XRControlCollection(this);
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public StylePriority StylePriority { get { return stylePriority; } }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get { return controls; } }
        public XRBindingCollection DataBindings { get { return dataBindings; } }

        public PointFloat LocationFloat { get; set; }
        public float LeftF { get { return LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public virtual float WidthF { get; set; }
        public virtual float HeightF { get; set; }
        public SizeF SizeF { get { return new SizeF(WidthF, HeightF); } set { WidthF = value.Width; HeightF = value.Height; } }
        public int Width { get { return (int)WidthF; } set { WidthF = value; } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public int Left { get { return (int)LeftF; } set { LeftF = value; } }
        public int Top { get { return (int)TopF; } set { TopF = value; } }

        /// <summary>The report this control is placed on (through its band).</summary>
        public XtraReport Report
        {
            get
            {
                XRControl c = this;
                while (c != null && !(c is Band))
                {
                    c = c.Parent;
                }
                return c == null ? null : ((Band)c).Report;
            }
        }

        public event BindingEventHandler EvaluateBinding;

        /// <summary>Raises EvaluateBinding with the bound value; returns the value handlers leave.</summary>
        internal object OnEvaluateBinding(object value)
        {
            if (EvaluateBinding == null)
            {
                return value;
            }
            BindingEventArgs e = new BindingEventArgs(value);
            EvaluateBinding(this, e);
            return e.Value;
        }
    }

    /// <summary>
    /// A control property taken from a data member of each row, with an optional format string.
    /// </summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding this[string propertyName]
        {
            get { return Find(b => string.Equals(b.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase)); }
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            return Add(propertyName, dataSource, dataMember, null);
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            XRBinding binding = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(binding);
            return binding;
        }
    }

    public class XRLabel : XRControl
    {
        private XRSummary summary = new XRSummary();

        /// <summary>
        /// The summary of the bound member over the rows its Running range covers; with the
        /// default Running (None) the control prints the current row's value.
        /// </summary>
        public XRSummary Summary { get { return summary; } set { summary = value ?? new XRSummary(); } }

        public bool AutoWidth { get; set; }

        public event TextFormatEventHandler SummaryCalculated;

        internal string OnSummaryCalculated(string format, object value, string text)
        {
            if (SummaryCalculated == null)
            {
                return text;
            }
            TextFormatEventArgs e = new TextFormatEventArgs(format, value, text);
            SummaryCalculated(this, e);
            return e.Text;
        }
    }

    public class XRTableRowCollection : XRChildCollection<XRTableRow>
    {
        public XRTableRowCollection(XRTable owner) : base(owner) { }
    }

    public class XRTableCellCollection : XRChildCollection<XRTableCell>
    {
        public XRTableCellCollection(XRTableRow owner) : base(owner) { }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        private readonly XRTableRowCollection rows;

        public XRTable()
        {
            rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get { return rows; } }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRTableRow : XRControl
    {
        private readonly XRTableCellCollection cells;

        public XRTableRow()
        {
            cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells { get { return cells; } }

        /// <summary>The row's share of its table's height.</summary>
        public double Weight { get; set; } = 1;
    }

    public class XRTableCell : XRLabel
    {
        /// <summary>
        /// The cell's share of its row's width.
        /// </summary>
        public double Weight { get; set; } = 1;
    }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
    }

    public class XRPageInfo : XRLabel
    {
        /// <summary>Printed text: {0} is the page number, {1} the page count.</summary>
        public string Format { get; set; }
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
    }

    public enum PageInfo { None, Number, NumberOfTotal, RomanLowNumber, RomanHiNumber, DateTime, UserName }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    /// <summary>A named style (even/odd rows): kept and used for the HTML background.</summary>
    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class XRControlStyleSheet : List<XRControlStyle>
    {
        public XRControlStyle this[string name]
        {
            get { return Find(s => s.Name == name); }
        }
    }

    public enum SummaryFunc
    {
        Avg, Count, Max, Min, Median, Percentage, RecordNumber, Sum, DAvg, DCount, DSum, Var, VarP, StdDev, StdDevP, Custom
    }

    public enum SummaryRunning { None, Group, Page, Report }

    public class XRSummary
    {
        public SummaryFunc Func { get; set; } = SummaryFunc.Sum;
        public SummaryRunning Running { get; set; } = SummaryRunning.None;
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }
}
