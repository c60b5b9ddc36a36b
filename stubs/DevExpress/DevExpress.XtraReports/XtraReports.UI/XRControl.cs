// Stand-in for the UI suite's report controls (DevExpress.XtraReports.UI), built on System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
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

    /// <summary>
    /// A control printed on a report: text, geometry, style, child controls and data bindings.
    /// </summary>
    public class XRControl
    {
        private readonly List<XRControl> controls = new List<XRControl>();
        private readonly XRBindingCollection dataBindings = new XRBindingCollection();

        public string Name { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public PaddingInfo Padding { get; set; }
        public BorderSide Borders { get; set; }
        public List<XRControl> Controls { get { return controls; } }
        public XRBindingCollection DataBindings { get { return dataBindings; } }

        public event BindingEventHandler EvaluateBinding;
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
        public string FormatString { get; private set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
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

    public class XRTable : XRControl
    {
        private readonly List<XRTableRow> rows = new List<XRTableRow>();

        public List<XRTableRow> Rows { get { return rows; } }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
    }

    public class XRTableRow : XRControl
    {
        private readonly List<XRTableCell> cells = new List<XRTableCell>();

        public List<XRTableCell> Cells { get { return cells; } }
    }

    public class XRTableCell : XRControl
    {
        /// <summary>
        /// The cell's share of its row's width.
        /// </summary>
        public double Weight { get; set; }
    }
}
