// Stand-in for the UI suite's report classes (DevExpress.XtraReports.UI), built on System.Drawing.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;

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

    /// <summary>
    /// A report: its data source, page geometry and bands, each holding the controls printed there.
    /// </summary>
    public class XtraReport : Component
    {
        private readonly BandCollection bands = new BandCollection();

        public object DataSource { get; set; }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public BandCollection Bands { get { return bands; } }
    }

    public class Band : XRControl
    {
        public Band(BandKind kind)
        {
            Kind = kind;
        }

        public BandKind Kind { get; private set; }
    }

    /// <summary>
    /// The report's bands by kind; a band asked for is made when the report has none of that kind.
    /// </summary>
    public class BandCollection : List<Band>
    {
        public Band this[BandKind kind]
        {
            get
            {
                Band band = Find(b => b.Kind == kind);
                if (band == null)
                {
                    band = new Band(kind);
                    Add(band);
                }
                return band;
            }
        }
    }
}
