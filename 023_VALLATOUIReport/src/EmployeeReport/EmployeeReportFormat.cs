using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace VALLATO.UI.Report.EmployeeReport
{
    /// <summary>
    /// Layout of the employee information report (EmployeeReport_02): the title, print time and page
    /// number in the page header; ReportBuilderHelper (006) adds the caption table to the
    /// ReportHeader band and the bound row table to the Detail band, striped by EvenStyle/OddStyle.
    /// </summary>
    public class EmployeeReportFormat : XtraReport
    {
        public XRLabel PageTitle = new XRLabel { Name = "PageTitle", LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F), SizeF = new SizeF(650F, 30F), Font = new Font("Tahoma", 14F, FontStyle.Bold), TextAlignment = TextAlignment.MiddleCenter };
        public XRLabel PageDateTime = new XRLabel { Name = "PageDateTime", LocationFloat = new DevExpress.Utils.PointFloat(0F, 32F), SizeF = new SizeF(400F, 20F) };
        public XRPageInfo PageInfo = new XRPageInfo { Name = "PageInfo", LocationFloat = new DevExpress.Utils.PointFloat(450F, 32F), SizeF = new SizeF(200F, 20F), TextAlignment = TextAlignment.MiddleRight };

        public EmployeeReportFormat()
        {
            PageHeaderBand pageHeader = new PageHeaderBand { Name = "PageHeader", HeightF = 55F };
            pageHeader.Controls.AddRange(new XRControl[] { PageTitle, PageDateTime, PageInfo });
            Bands.AddRange(new Band[] { pageHeader, new ReportHeaderBand { Name = "ReportHeader", HeightF = 20F }, new DetailBand { Name = "Detail", HeightF = 20F } });
            StyleSheet.AddRange(new[] { new XRControlStyle { Name = "EvenStyle", BackColor = Color.White }, new XRControlStyle { Name = "OddStyle", BackColor = Color.FromArgb(235, 240, 250) } });
        }
    }
}
