// Stand-in for the UI suite's report classes (DevExpress.XtraReports.UI), built on System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum BandKind
    {
        TopMargin,
        ReportHeader,
        PageHeader,
        GroupHeader,
        Detail,
        GroupFooter,
        ReportFooter,
        PageFooter,
        BottomMargin
    }

    public enum XRColumnSortOrder { None, Ascending, Descending }

    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }

    public enum GroupFooterUnion { None, WithLastDetail }

    public enum GroupUnion { None, WholePage, WithFirstDetail }

    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }

    /// <summary>
    /// A report: its data source, page geometry, style sheet and bands, each holding the controls
    /// printed there. CreateDocument fills the bands from the rows of DataSource (see ReportRenderer);
    /// ExportToHtml / ExportToText write the filled report, ReportPrintTool shows it.
    /// </summary>
    public class XtraReport : Component, ISupportInitialize
    {
        private readonly BandCollection bands;
        private readonly XRControlStyleSheet styleSheet = new XRControlStyleSheet();
        private readonly ExportOptions exportOptions = new ExportOptions();

        public XtraReport()
        {
            bands = new BandCollection(this);
        }

        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public BandCollection Bands { get { return bands; } }
        public XRControlStyleSheet StyleSheet { get { return styleSheet; } }
        public ExportOptions ExportOptions { get { return exportOptions; } }
        public System.Drawing.Font Font { get; set; }

        /// <summary>The row being printed while the document is made (null otherwise).</summary>
        public object GetCurrentRow()
        {
            return ReportRenderer.Current != null && ReportRenderer.Current.Report == this ? ReportRenderer.Current.CurrentRow : null;
        }

        public object GetCurrentColumnValue(string member)
        {
            return ReportRenderer.GetValue(GetCurrentRow(), member);
        }

        /// <summary>Fills the report from its data source.</summary>
        public ReportDocument CreateDocument()
        {
            // This stub returns the filled document to the caller. In DevExpress, CreateDocument
            // returns nothing and keeps the document in the report's printing system.
            return new ReportRenderer(this).Render();
        }

        public void ExportToHtml(string path)
        {
            File.WriteAllText(path, CreateDocument().ToHtml(), Encoding.UTF8);
        }

        public void ExportToHtml(Stream stream)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(CreateDocument().ToHtml());
            stream.Write(bytes, 0, bytes.Length);
        }

        public void ExportToText(string path)
        {
            File.WriteAllText(path, CreateDocument().ToText(), Encoding.UTF8);
        }

        /// <summary>
        /// Both do nothing in this stub, so setting properties between them has the same effect as
        /// setting them at any other time.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public void ShowPreview()
        {
            new ReportPrintTool(this).ShowPreview();
        }

        public void ShowPreviewDialog()
        {
            new ReportPrintTool(this).ShowPreviewDialog();
        }
    }

    public class Band : XRControl
    {
        public Band(BandKind kind)
        {
            Kind = kind;
        }

        public BandKind Kind { get; private set; }
        public new XtraReport Report { get; internal set; }
        public bool Expanded { get; set; } = true;
        public bool KeepTogether { get; set; }
        public PageBreak PageBreak { get; set; }
    }

    public class TopMarginBand : Band { public TopMarginBand() : base(BandKind.TopMargin) { } }
    public class BottomMarginBand : Band { public BottomMarginBand() : base(BandKind.BottomMargin) { } }
    public class ReportHeaderBand : Band { public ReportHeaderBand() : base(BandKind.ReportHeader) { } }
    public class ReportFooterBand : Band { public ReportFooterBand() : base(BandKind.ReportFooter) { } }
    public class PageHeaderBand : Band { public PageHeaderBand() : base(BandKind.PageHeader) { } }
    public class PageFooterBand : Band { public PageFooterBand() : base(BandKind.PageFooter) { } }

    public class MultiColumn
    {
        public int ColumnCount { get; set; } = 1;
        public float ColumnWidth { get; set; }
        public float ColumnSpacing { get; set; }
        public ColumnLayout Layout { get; set; }
        public MultiColumnMode Mode { get; set; }
    }

    public class DetailBand : Band
    {
        private readonly MultiColumn multiColumn = new MultiColumn();

        public DetailBand() : base(BandKind.Detail) { }

        public MultiColumn MultiColumn { get { return multiColumn; } }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public bool KeepTogetherWithDetailReports { get; set; }
    }

    public class GroupField
    {
        public GroupField() { }

        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }

        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupFieldCollection : List<GroupField>
    {
    }

    /// <summary>
    /// Opens a group whenever the values of its GroupFields change (rows are sorted by them first);
    /// Level 0 is the innermost group. A header with no fields opens one group around all rows.
    /// </summary>
    public class GroupHeaderBand : Band
    {
        private readonly GroupFieldCollection groupFields = new GroupFieldCollection();

        public GroupHeaderBand() : base(BandKind.GroupHeader) { }

        public GroupFieldCollection GroupFields { get { return groupFields; } }
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
        public GroupUnion GroupUnion { get; set; }
    }

    /// <summary>Closes the group of the header with the same Level (or, with no such header, all rows).</summary>
    public class GroupFooterBand : Band
    {
        public GroupFooterBand() : base(BandKind.GroupFooter) { }

        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
        public GroupFooterUnion GroupUnion { get; set; }
    }

    /// <summary>
    /// The report's bands by kind; a band asked for is made when the report has none of that kind.
    /// </summary>
    public class BandCollection : List<Band>
    {
        private readonly XtraReport owner;

        public BandCollection(XtraReport owner)
        {
            this.owner = owner;
        }

        public new void Add(Band band)
        {
            band.Report = owner;
            base.Add(band);
        }

        public new void AddRange(IEnumerable<Band> items)
        {
            foreach (Band band in items)
            {
                Add(band);
            }
        }

        public Band this[BandKind kind]
        {
            get
            {
                Band band = Find(b => b.Kind == kind);
                if (band == null)
                {
                    band = kind == BandKind.Detail ? new DetailBand() : new Band(kind);
                    Add(band);
                }
                return band;
            }
        }
    }
}
