/*
 * Shows one report template as a clickable tile made of a picture, a centred localized name and,
 * for two report IDs, a small tool button. Hovering the picture swaps in the image whose resource
 * key is the title with spaces turned to underscores plus "_b", and leaving it restores the plain
 * key. Clicking the picture raises ViewReport and the tool button raises PopForm, both passing the
 * template. Double-clicking the name swaps the label for a text box; leaving the box writes the
 * text back to the label and template and saves it through ReportTemplateBLL.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using VALLATO.Entities.Report;
using VALLATO.BLL.Report;
using DevExpress.XtraEditors;
using VALLATO.Global.Utilities;
using VALLATO.Language;
namespace VALLATO.UI.Report
{
    public partial class ReportCard : UserControl
    {
        public delegate void ViewReportEvent(ReportTemplate reportTemplate);
        public delegate void PopFormEvent(ReportTemplate reportTemplate);
        public event ViewReportEvent ViewReport;
        public event PopFormEvent PopForm;
        private ReportTemplate _reportTemplate;
        private Image image = null;
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();

        public ReportCard(ReportTemplate reportTemplate)
        {
            InitializeComponent();
            this._reportTemplate = reportTemplate;
        }

        private void ReportCard_MouseLeave(object sender, EventArgs e)
        {
            // Example: title "Absence Report" gives key "Absence_Report"; the hover handlers ask
            // for "Absence_Report_b".
            this.picReportImage.Image = ResourceExtend.GetImage(this._reportTemplate.Title.Replace(' ', '_'));
        }

        private void ReportCard_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void ReportCard_MouseHover(object sender, EventArgs e)
        {
            this.picReportImage.Image = ResourceExtend.GetImage(this._reportTemplate.Title.Replace(' ', '_') + "_b");
        }

        private void ReportCardImage_MouseMove(object sender, MouseEventArgs e)
        {
            this.picReportImage.Image = ResourceExtend.GetImage(this._reportTemplate.Title.Replace(' ', '_') + "_b");
        }

        private void btnPicTool_Click(object sender, EventArgs e)
        {
            if (this.PopForm != null)
            {
                this.PopForm(this._reportTemplate);
            }
        }

        private void txtReportName_Leave(object sender, EventArgs e)
        {
            this.txtReportName.Visible = false;
            this.lblReportName.Visible = true;
            this.lblReportName.Text = this.txtReportName.Text;
            // The rename is stored in the template's Name, which Load also uses as the resource
            // key and default for the displayed name.
            this._reportTemplate.Name = this.txtReportName.Text;
            ReportTemplateBLL rtBll = new ReportTemplateBLL();
            rtBll.UpdateReport(this._reportTemplate);
        }

        private void lblReportName_DoubleClick(object sender, EventArgs e)
        {
            this.lblReportName.Visible = false;
            this.txtReportName.Visible = true;
            this.txtReportName.Focus();
        }

        private void lblReportName_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void ReportCard_Load(object sender, EventArgs e)
        {
            String sReportName = crm.GetString(this._reportTemplate.Name, this._reportTemplate.Name);
            string sId = crm.GetString(this._reportTemplate.ReportID, this._reportTemplate.Name);
            // Both branches leave sId equal to sReportName, so the label shows the name looked up
            // by Name.
            if (!sReportName.Equals(sId))
            {
                sId = sReportName;
            }
            this.lblReportName.Text = sId;
            this.txtReportName.Text = this.lblReportName.Text;
            this.btnPicTool.ToolTip = crm.GetString("CustomColum", "");
            this.picReportImage.ToolTip = crm.GetString(this._reportTemplate.ReportID, "");
            // Centres the label horizontally at y 102; with the 124-pixel card and a
            // 120-pixel-wide label, x is (124-120)/2 = 2.
            this.lblReportName.Location = new Point((this.Width - this.lblReportName.Width) / 2, 102);
            // Only these two report IDs show the tool button; the attendance one also gets the
            // export image and tooltip.
            if (this._reportTemplate.ReportID == "EmployeeReport_02")
                this.btnPicTool.Visible = true;
            if (this._reportTemplate.ReportID == "AttendanceReport_01")
            {
                this.btnPicTool.Visible = true;
                btnPicTool.Image = Properties.Resources.btnExport;
                btnPicTool.ToolTip = crm.GetString("btnExport.Text", "");
            }

            image = ResourceExtend.GetImage(this._reportTemplate.Title.Replace(' ', '_'));
            picReportImage.Image = this.image;
        }

        private void picReportImage_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the ViewReport handlers, which run synchronously, and is set
            // back to the arrow after they return.
            this.Cursor = Cursors.WaitCursor;
            this.ViewReport(this._reportTemplate);
            this.Cursor = Cursors.Arrow;
        }
    }
}
