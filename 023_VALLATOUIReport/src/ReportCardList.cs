/*
 * Shows the available report templates as clickable cards and turns a chosen date range and
 * employee scope into report data shown in a print preview. On load, the templates are filtered by
 * the current menu flag into two card lists, and each card is laid out on a panel with its
 * ViewReport and PopForm events hooked. ViewReport routes by ReportID to the employee, attendance
 * or salary path. Every path reads one shared convention on cmbEmployeeGroup: index 0 is All,
 * index 1 is Custom (the IDs kept in selectedEmps), and index 2 and above are Group objects. The
 * attendance and salary paths show progressBarReport while data is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using VALLATO.UI.Base;
using System.Drawing;
using VALLATO.Entities.Report;
using VALLATO.BLL.Report;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using VALLATO.Global.Utilities;
using VALLATO.BLL.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;
using VALLATO.BLL.HR;
using VALLATO.Entities.Attendance;
using VALLATO.UI.Report.EmployeeReport;
using VALLATO.BLL.Salary;
using VALLATO.BLL.System;
using VALLATO.ZKControl;
using PopMessage = VALLATO.UI.Base.PopMessage;

namespace VALLATO.UI.Report
{
    /// <summary>
    /// Module page for one report menu. The cards it shows depend on MenuBLL.CurrentMenu.MenuFlag
    /// at load time.
    /// </summary>
    public class ReportCardList : ModuleBase
    {
        private LabelControl lblTimeFrom;
        private LabelControl lblTimeTo;
        private Panel panel1;
        private DateEdit dtReportDateTo;
        private DateEdit dtReportDateFrom;
        private Panel panel2;
        private ComboBoxEdit cmbEmployeeGroup;
        private SimpleButton2 btnSelectReportEmp;
        private Panel panel3;
        private Panel pnlSpite;
        private Panel pnlAttReport;
        private Panel pnlEmployeeReport;
        private ProgressBarControl progressBarReport;

        /// <summary>
        /// Reads all templates on load and saves a template's edited display columns back in
        /// PopForm.
        /// </summary>
        private ReportTemplateBLL reportTemplateBLL = new ReportTemplateBLL();
        /// <summary>
        /// Employee report cards, placed in a single row on pnlEmployeeReport.
        /// </summary>
        List<ReportCard> empCardList = new List<ReportCard>();
        /// <summary>
        /// Attendance and salary report cards. Both kinds share pnlAttReport, because a menu only
        /// ever loads one of the two kinds.
        /// </summary>
        List<ReportCard> attCardList = new List<ReportCard>();
        private GroupBLL groupBLL = new GroupBLL();
        /// <summary>
        /// Employee IDs picked in the selection dialog. They are used only while the combo is on
        /// index 1 (Custom), and the list is replaced each time that dialog closes with OK.
        /// </summary>
        List<int> selectedEmps = new List<int>();

        private IContainer components = null;

        public ReportCardList()
        {            
            InitializeComponent();
        }

        /// <summary>
        /// Measures the caption in Verdana 9 on a throwaway Label's Graphics, floors the width and
        /// adds 10 px of padding. For example, a measured width of 27.6 px gives 27 + 10 = 37.
        /// </summary>
        private int CountLabelWidth(string caption)
        {
            SizeF size = new Label().CreateGraphics().MeasureString(caption, new Font("Verdana", 9));
            int width = (int)Math.Floor(size.Width) + 10;
            return width;
        }

        /// <summary>
        /// Clears every combo item, groups included, then adds the localized All and Custom entries
        /// so they take indexes 0 and 1, which the rest of the class depends on. Groups are not
        /// re-added here. Resetting SelectedIndex to 0 puts the scope back to All.
        /// </summary>
        public void ReloadLanguage()
        {
            cmbEmployeeGroup.Properties.Items.Clear();
            cmbEmployeeGroup.Properties.Items.Add(crm.GetString("cmbItemAll", ""));
            cmbEmployeeGroup.Properties.Items.Add(crm.GetString("Custom", ""));
            lblTimeFrom.Width = CountLabelWidth(lblTimeFrom.Text);
            lblTimeTo.Width = CountLabelWidth(lblTimeTo.Text);
            cmbEmployeeGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills both date editors from the stored calculation range. An empty stored value falls
        /// back to today's date written with DateTime.ToString, which Convert.ToDateTime reads back
        /// under the same culture.
        /// </summary>
        private void SetReportDate()
        {
            string dateFrom = string.Empty;
            string dateTo = string.Empty;
            AppSettingHelper.GetCalculateDate(out dateFrom, out dateTo);
            if (string.IsNullOrEmpty(dateFrom))
            {
                dateFrom = DateTime.Now.Date.ToString();
            }
            if (string.IsNullOrEmpty(dateTo))
            {
                dateTo = DateTime.Now.Date.ToString();
            }

            if (!string.IsNullOrEmpty(dateFrom))
            {
                this.dtReportDateFrom.DateTime = Convert.ToDateTime(dateFrom);
            }

            if (!string.IsNullOrEmpty(dateTo))
            {
                this.dtReportDateTo.DateTime = Convert.ToDateTime(dateTo);
            }
        }

        /// <summary>
        /// The order of steps matters. ReloadLanguage must run before the groups are appended so
        /// that the groups start at index 2. ShowCard needs both card lists filled first. The date
        /// formats are set before SetReportDate writes the values.
        /// </summary>
        private void ReportCardList_Load(object sender, EventArgs e)
        {
            ReloadLanguage();
            List<ReportTemplate> reportTemplateList = reportTemplateBLL.GetAll();
            // Salary menu: the employee row and the separator are hidden, and the attendance panel
            // moves up and grows by the employee panel's height to take over that space.
            if (MenuBLL.CurrentMenu.MenuFlag == EnumSecondMenu.ReportOfSalary.ToString())
            {
                this.pnlEmployeeReport.Visible = false;
                this.pnlSpite.Visible = false;
                this.pnlAttReport.Top = pnlEmployeeReport.Top;
                this.pnlAttReport.Height = pnlAttReport.Height + pnlEmployeeReport.Height;
            }

            // A template is picked by substring match on ReportID plus the menu flag. The employee
            // menu loads employee and attendance cards, the attendance menu loads attendance cards
            // only, and the salary menu loads salary cards only. Any other template is skipped.
            foreach (ReportTemplate reportTemplate in reportTemplateList)
            {
                if (reportTemplate.ReportID.IndexOf("EmployeeReport") >= 0 &&
                    MenuBLL.CurrentMenu.MenuFlag == EnumSecondMenu.EmployeeReport.ToString())
                {
                    empCardList.Add(new ReportCard(reportTemplate));
                }
                else if (reportTemplate.ReportID.IndexOf("AttendanceReport") >= 0
                    && (MenuBLL.CurrentMenu.MenuFlag == EnumSecondMenu.EmployeeReport.ToString() || MenuBLL.CurrentMenu.MenuFlag == EnumSecondMenu.AttReport.ToString()))
                {
                    attCardList.Add(new ReportCard(reportTemplate));
                }
                else if (reportTemplate.ReportID.IndexOf("SalaryReport") >= 0
                    && MenuBLL.CurrentMenu.MenuFlag == EnumSecondMenu.ReportOfSalary.ToString())
                {
                    attCardList.Add(new ReportCard(reportTemplate));
                }
            }
            // Saved groups are appended after All and Custom, so group N ends up at combo index N
            // + 2.
            List<Group> groupList = groupBLL.GetAllGroup();
            foreach (Group group in groupList)
            {
                this.cmbEmployeeGroup.Properties.Items.Add(group);
            }
            // Both editors display, edit and mask with the application-wide date format string.
            this.dtReportDateFrom.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            this.dtReportDateFrom.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            this.dtReportDateFrom.Properties.EditMask = GlobaVaribles.DateFormatStr;
            this.dtReportDateTo.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            this.dtReportDateTo.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            this.dtReportDateTo.Properties.EditMask = GlobaVaribles.DateFormatStr;

            ShowCard();
            SetReportDate();
        }

        /// <summary>
        /// Positions the cards and subscribes this page to each card's events. Employee cards form
        /// one row: x starts at 10 and grows by the card width plus 20. Attendance cards wrap after
        /// every sixth card. With 130 px cards, x runs 10, 160, …, 760; after the sixth card (count
        /// 5), x goes back to 10 and y grows by the card height plus 6. ShowCard is called only
        /// from the load handler, so each card is subscribed once.
        /// </summary>
        private void ShowCard()
        {
            int width = 10;
            int height = 0;
            for (int count = 0; count < empCardList.Count; count++)
            {
                empCardList[count].Parent = pnlEmployeeReport;
                empCardList[count].Location = new Point(width, 0);
                empCardList[count].ViewReport += new ReportCard.ViewReportEvent(ViewReport);
                empCardList[count].PopForm += new ReportCard.PopFormEvent(PopForm);
                width = width + empCardList[count].Width + 20;
            }

            width = 10;
            height = 0;
            for (int count = 0; count < attCardList.Count; count++)
            {
                attCardList[count].Parent = this.pnlAttReport;
                attCardList[count].Location = new Point(width, height);
                attCardList[count].ViewReport += new ReportCard.ViewReportEvent(ViewReport);
                attCardList[count].PopForm += new ReportCard.PopFormEvent(PopForm);
                width = width + attCardList[count].Width + 20;
                if ((count + 1) % 6 == 0)
                {
                    width = 10;
                    height = height + attCardList[count].Height + 6;
                }
            }
        }
        /// <summary>
        /// Builds the attendance template from the current scope and dates and hands it to the
        /// modal punch-export dialog.
        /// </summary>
        private void BeginToExportPunches()
        {
            AttendanceReportTemplateEntity attendanceReportTemplateEntity = GetAttendanceTemplateValue();

            ExportLogsInCustomFormatForm frm = new ExportLogsInCustomFormatForm();
            frm.TemplateEntity = attendanceReportTemplateEntity;
            frm.ShowDialog();
        }

        /// <summary>
        /// Handles a card's secondary action. The AttendanceReport_01 card opens the punch export
        /// instead of column selection.
        /// </summary>
        private void PopForm(ReportTemplate reportTemplate)
        {
            if (reportTemplate.ReportID == "AttendanceReport_01")
            {
                BeginToExportPunches();
                return;
            }
            FrmSelectColumn frmSelectColumn = new FrmSelectColumn();
            SelectColumnEventArgs e = new SelectColumnEventArgs(typeof(Employee), reportTemplate);
            // Sends the Employee type and this template through ObserverMidModule after the column
            // form is created and before it is shown.
            ObserverMidModule.SendMessage(null, e);
            EmployeeReportTemplateEntity templateValue = SerializationHelper.DeserializeFromBytes(reportTemplate.Template) as EmployeeReportTemplateEntity;
            // Only OK writes the chosen display fields into the deserialized template, serializes
            // it back into reportTemplate.Template and saves it. Cancel leaves the stored template
            // as it was.
            if (frmSelectColumn.ShowDialog() == DialogResult.OK)
            {
                templateValue.DispalyField = frmSelectColumn.DispalyField;
                reportTemplate.Template = SerializationHelper.SerializeToBytes(templateValue);
                reportTemplateBLL.UpdateReport(reportTemplate);
            }
        }

        /// <summary>
        /// Opens the employee picker seeded from the current scope. Index 0 passes a null list,
        /// cast so the overload resolves. Index 1 passes the current Custom IDs. Any higher index
        /// passes the selected Group.
        /// </summary>
        private void btnSelectReportEmp_Click(object sender, EventArgs e)
        {
            SelectedEmployeeForm frmSelectEmp;
            if (this.cmbEmployeeGroup.SelectedIndex == 0)
            {
                frmSelectEmp = new SelectedEmployeeForm((List<int>)null);
            }
            else if (this.cmbEmployeeGroup.SelectedIndex == 1)
            {
                frmSelectEmp = new SelectedEmployeeForm(selectedEmps);
            }
            else
            {
                frmSelectEmp = new SelectedEmployeeForm(cmbEmployeeGroup.SelectedItem as Group);
            }

            // Group edits made inside the dialog are mirrored into the combo while it is open.
            frmSelectEmp.AddGroup += new SelectedEmployeeForm.AddGroupEvent(AddGroup);
            frmSelectEmp.UpdateGroup += new SelectedEmployeeForm.UpdateGroupEvent(UpdateGroup);
            frmSelectEmp.DeleteGroup += new SelectedEmployeeForm.DeleteGroupEvent(DeleteGroup);
            // After OK, the picked IDs become the Custom list and the combo switches to Custom, so
            // the next report uses them.
            if (frmSelectEmp.ShowDialog() == DialogResult.OK)
            {
                selectedEmps = frmSelectEmp.GetSelectedEmployeeID();
                this.cmbEmployeeGroup.SelectedIndex = 1;
            }
        }
        /// <summary>
        /// Binding handler for date columns. Null and empty values pass through unchanged; other
        /// values are rewritten with ReportDateTimeFormat.
        /// </summary>
        private void dateCell_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                string date = e.Value.ToString();
                if (!string.IsNullOrEmpty(date))
                {
                    e.Value = ReportDateTimeFormat.GetReportDateString(date);
                }
            }
        }

        /// <summary>
        /// Binding handler for the gender column. 0 shows the GenderBoy text, 1 shows GenderGirl,
        /// and any other number blanks the cell. The value must parse as an int, or int.Parse
        /// throws.
        /// </summary>
        private void genderCell_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                int value = int.Parse(e.Value.ToString());
                if (value == 0)
                {
                    e.Value = crm.GetString("GenderBoy", "");
                }
                else if (value == 1)
                {
                    e.Value = crm.GetString("GenderGirl", "");
                }
                else
                {
                    e.Value = null;
                }
            }
        }

        /// <summary>
        /// Builds the scope from the combo and takes the display fields from the stored template.
        /// It does nothing unless ReportID matches one of the employee report types.
        /// </summary>
        private void ViewEmpReport(ReportTemplate reportTemplate)
        {
            EmployeeReportTemplateEntity templateValue = GetEmployeeTemplateValue(reportTemplate.Template);
            List<ReportTypes> reportTypeList = ReportTypes.GetEmployeeReportType(crm);
            bool flag = reportTypeList.Any(P => P.ActualValue == reportTemplate.ReportID);
            if (flag)
            {
                ReportTypes reportType = reportTypeList.First(P => P.ActualValue == reportTemplate.ReportID);
                EmployeeBLL employeeBLL = new EmployeeBLL();
                List<int> selectIDs = new List<int>();
                // When the scope is All, the list stays empty when it is passed to
                // GetSelectedEmployees.
                if (templateValue.SelectEmployeeListChecked)
                {
                    selectIDs = templateValue.SelectedEmployeesList;
                }
                List<Employee> employeeList = employeeBLL.GetSelectedEmployees(selectIDs);
                if (employeeList.Count <= 0)
                {
                    XtraMessageBoxHelper.Error(Language.Language.GetLanguageRes().GetString("PromptNoData", ""));
                    return;
                }
                // EmployeeReport_02 is assembled column by column from DispalyField. With no saved
                // columns, it stops with an error before any preview.
                if (reportType.ActualValue == "EmployeeReport_02")
                {
                    EmployeeReportFormat rpt = new EmployeeReportFormat();
                    rpt.DataSource = employeeList;
                    ReportBuilderHelper rptHelper = new ReportBuilderHelper();
                    if (templateValue.DispalyField == null || templateValue.DispalyField.Count == 0)
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("PromptNoSelectColumn", ""));
                        return;
                    }
                    rpt.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
                    rpt.PageTitle.Text = crm.GetString(reportTemplate.ReportID, "");
                    rpt.PageInfo.Format = crm.GetString("TipPageInfo", "");
                    // Maps field names to binding handlers so that the three date fields and
                    // gender are formatted in the generated detail band.
                    Dictionary<string, BindingEventHandler> dict = new Dictionary<string, BindingEventHandler>();
                    dict.Add("emp_birthday", dateCell_EvaluateBinding);
                    dict.Add("emp_hiredate", dateCell_EvaluateBinding);
                    dict.Add("emp_firedate", dateCell_EvaluateBinding);
                    dict.Add("emp_gender", genderCell_EvaluateBinding);
                    rptHelper.GenerateReportDetail(rpt, templateValue.DispalyField, crm, dict);

                    ReportPrintTool printTool = new ReportPrintTool(rpt);
                    printTool.ShowPreviewDialog();
                }
                else if (reportType.ActualValue == "EmployeeReport_01")
                {
                    reportType.DispalyReport.DataSource = employeeList;
                    reportType.DispalyReport.PageTitle.Text = crm.GetString(reportTemplate.ReportID, "");
                    reportType.DispalyReport.InitReport(employeeList);
                    ReportPrintTool reportPrintTool = new ReportPrintTool(reportType.DispalyReport);
                    reportPrintTool.ShowPreviewDialog();
                }
            }
        }

        /// <summary>
        /// Chooses behaviour from the class name of the report object. GenerateMemoSummary only
        /// opens its own form and fetches no data here.
        /// </summary>
        private void ViewAttReport(ReportTemplate reportTemplate)
        {
            List<ReportTypes> reportTypeList = ReportTypes.GetAttendanceeReportType(crm);
            bool flag = reportTypeList.Any(P => P.ActualValue == reportTemplate.ReportID);
            if (flag)
            {
                ReportTypes reportType = reportTypeList.First(P => P.ActualValue == reportTemplate.ReportID);
                string pro = reportType.DispalyReport.GetType().Name;//选择报表的类名称
                if (pro == "GenerateMemoSummary")
                {
                    GenerateMemoForm frm = new GenerateMemoForm();
                    frm.ShowDialog();
                    return;
                }
                AttendanceReportTemplateEntity templateValue = GetAttendanceTemplateValue();
                // ContinuousAbnormalityReport first asks for its settings and copies the
                // abnormality ID, type and day count into the template. Later the type is appended
                // to the page title.
                if (pro == "ContinuousAbnormalityReport")
                {
                    ContinuousAbnormalitySettingForm settingForm = new ContinuousAbnormalitySettingForm();
                    settingForm.ShowDialog();
                    templateValue.AbnormalityID = settingForm.AbnormalityID;
                    templateValue.AbnormalityType = settingForm.AbnormalityType;
                    templateValue.ContinuousDays = settingForm.ContinuousDays;
                }
                // ToDate is recomputed from the To editor as one second before the following day
                // starts. A day picked at 00:00 becomes 23:59:59 of that same day.
                templateValue.ToDate = dtReportDateTo.DateTime.AddDays(1).AddSeconds(-1).ToString();
                this.progressBarReport.Visible = true;
                // The progress callbacks are attached before GetReportData, which reports its
                // progress through them.
                reportType.DispalyReport.setMaxValue = new PopMessage.SetProgressBarMaxValue(SetProgressBarMax);
                reportType.DispalyReport.increment = new PopMessage.ProgressBarIncrement(Increment);
                // The result is dynamic. It may be null, a DataTable (checked through Rows.Count)
                // or a collection checked through Count. Each empty case hides the bar and shows
                // PromptNoData.
                dynamic dataSource = reportType.DispalyReport.GetReportData(templateValue);
                if (dataSource == null)
                {
                    this.progressBarReport.Visible = false;
                    XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData", ""));
                    return;
                }
                else if (dataSource.GetType().Name == "DataTable")
                {
                    if (dataSource.Rows.Count == 0)
                    {
                        this.progressBarReport.Visible = false;
                        XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData", ""));
                        return;
                    }
                }
                else
                {
                    if (dataSource.Count == 0)
                    {
                        this.progressBarReport.Visible = false;
                        XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData", ""));
                        return;
                    }
                }
                // InOutVerticalReport is initialised with only the date range. Every other report
                // also receives the data.
                if (pro == "InOutVerticalReport")
                {
                    reportType.DispalyReport.InitReport(new { fromDate = templateValue.FormDate, toDate = templateValue.ToDate });
                }
                else
                {
                    reportType.DispalyReport.InitReport(dataSource, new { fromDate = templateValue.FormDate, toDate = templateValue.ToDate });
                }
                reportType.DispalyReport.PageTitle.Text = crm.GetString(reportTemplate.ReportID, "");
                if (pro == "ContinuousAbnormalityReport")
                {
                    reportType.DispalyReport.PageTitle.Text = reportType.DispalyReport.PageTitle.Text + string.Format("({0})", templateValue.AbnormalityType);
                }
                // DataSource is assigned after InitReport and after the title is set.
                reportType.DispalyReport.DataSource = dataSource;
                // Excel exports write cell values as text rather than as typed values.
                reportType.DispalyReport.ExportOptions.Xls.TextExportMode = TextExportMode.Text;
                reportType.DispalyReport.ExportOptions.Xlsx.TextExportMode = TextExportMode.Text;
                // The preview is modal, so the bar is hidden and rewound only after the user
                // closes it.
                ReportPrintTool printTool = new ReportPrintTool(reportType.DispalyReport);
                printTool.ShowPreviewDialog();
                this.progressBarReport.Visible = false;
                progressBarReport.Position = 0;
                progressBarReport.Refresh();
            }
        }
        /// <summary>
        /// Follows the attendance path without its special cases. ToDate stays as
        /// GetAttendanceTemplateValue computed it, which is the last second of the To day.
        /// </summary>
        private void ViewSalaryReport(ReportTemplate reportTemplate)
        {
            List<ReportTypes> reportTypeList = ReportTypes.GetSalaryReportType(crm);
            bool flag = reportTypeList.Any(P => P.ActualValue == reportTemplate.ReportID);
            if (flag)
            {
                ReportTypes reportType = reportTypeList.First(P => P.ActualValue == reportTemplate.ReportID);
                string pro = reportType.DispalyReport.GetType().Name;//选择报表的类名称
                AttendanceReportTemplateEntity templateValue = GetAttendanceTemplateValue();
                this.progressBarReport.Visible = true;
                reportType.DispalyReport.setMaxValue = new PopMessage.SetProgressBarMaxValue(SetProgressBarMax);
                reportType.DispalyReport.increment = new PopMessage.ProgressBarIncrement(Increment);
                dynamic dataSource = reportType.DispalyReport.GetReportData(templateValue);
                if (dataSource == null)
                {
                    this.progressBarReport.Visible = false;
                    XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData", ""));
                    return;
                }
                else if (dataSource.GetType().Name == "DataTable")
                {
                    if (dataSource.Rows.Count == 0)
                    {
                        this.progressBarReport.Visible = false;
                        XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData", ""));
                        return;
                    }
                }
                else
                {
                    if (dataSource.Count == 0)
                    {
                        this.progressBarReport.Visible = false;
                        XtraMessageBoxHelper.Information(Language.Language.GetLanguageRes().GetString("PromptNoData", ""));
                        return;
                    }
                }
                reportType.DispalyReport.InitReport(dataSource, new { fromDate = templateValue.FormDate, toDate = templateValue.ToDate });
                reportType.DispalyReport.PageTitle.Text = crm.GetString(reportTemplate.ReportID, "");
                reportType.DispalyReport.DataSource = dataSource;
                reportType.DispalyReport.ExportOptions.Xls.TextExportMode = TextExportMode.Text;
                reportType.DispalyReport.ExportOptions.Xlsx.TextExportMode = TextExportMode.Text;
                ReportPrintTool printTool = new ReportPrintTool(reportType.DispalyReport);
                printTool.ShowPreviewDialog();
                this.progressBarReport.Visible = false;
                progressBarReport.Position = 0;
                progressBarReport.Refresh();
            }
        }

        /// <summary>
        /// Called by the report before its work starts. It sets the upper bound and rewinds the bar
        /// to 0.
        /// </summary>
        private void SetProgressBarMax(int max)
        {
            this.progressBarReport.Properties.Maximum = max;
            this.progressBarReport.Position = 0;
            this.progressBarReport.Refresh();
        }

        /// <summary>
        /// Advances one step per callback. Refresh repaints the bar at once instead of waiting for
        /// the next paint message.
        /// </summary>
        private void Increment()
        {
            this.progressBarReport.Increment(1);
            this.progressBarReport.Refresh();
        }

        /// <summary>
        /// Routes by substring, checked in this order. An ID that contains none of the three
        /// markers does nothing.
        /// </summary>
        private void ViewReport(ReportTemplate reportTemplate)
        {
            if (reportTemplate.ReportID.IndexOf("EmployeeReport") >= 0)
            {
                ViewEmpReport(reportTemplate);
            }
            else if (reportTemplate.ReportID.IndexOf("AttendanceReport") >= 0)
            {
                ViewAttReport(reportTemplate);
            }
            else if (reportTemplate.ReportID.IndexOf("SalaryReport") >= 0)
            {
                ViewSalaryReport(reportTemplate);
            }
        }

        /// <summary>
        /// Parses a group's comma-separated member list and skips empty pieces. For example,
        /// "3,7,,12," gives [3, 7, 12]. A non-numeric piece makes Convert.ToInt32 throw.
        /// </summary>
        private List<int> GetGroupEmployee(Group group)
        {
            List<int> selectIDs = new List<int>();
            string[] empString = group.employees.Split(',');
            for (int count = 0; count < empString.Length; count++)
            {
                if (empString[count] != string.Empty)
                {
                    selectIDs.Add(Convert.ToInt32(empString[count]));
                }
            }
            return selectIDs;
        }

        /// <summary>
        /// Converts the combo scope into template flags: All sets SelectAllEmployeeChecked, Custom
        /// uses selectedEmps, and a group uses its parsed members. FormDate is the start of the
        /// From day and ToDate is the last second of the To day.
        /// </summary>
        private AttendanceReportTemplateEntity GetAttendanceTemplateValue()
        {
            AttendanceReportTemplateEntity attRpt = new AttendanceReportTemplateEntity();
            if (this.cmbEmployeeGroup.SelectedIndex == 0)
            {
                attRpt.SelectAllEmployeeChecked = true;
                attRpt.SelectEmployeeListChecked = false;
            }
            else if (this.cmbEmployeeGroup.SelectedIndex == 1)
            {
                attRpt.SelectEmployeeListChecked = true;
                attRpt.SelectedEmployeesList = selectedEmps;
            }
            else
            {
                attRpt.SelectEmployeeListChecked = true;
                attRpt.SelectedEmployeesList = GetGroupEmployee(cmbEmployeeGroup.SelectedItem as Group);
            }
            attRpt.FormDate = dtReportDateFrom.DateTime.Date.ToString();
            attRpt.ToDate = dtReportDateTo.DateTime.Date.AddDays(1).AddSeconds(-1).ToString();
            return attRpt;
        }

        /// <summary>
        /// Same scope rules as the attendance version. From the stored template bytes, only
        /// DispalyField is kept.
        /// </summary>
        private EmployeeReportTemplateEntity GetEmployeeTemplateValue(byte[] template)
        {
            EmployeeReportTemplateEntity empRpt = new EmployeeReportTemplateEntity();
            if (this.cmbEmployeeGroup.SelectedIndex == 0)
            {
                empRpt.SelectAllEmployeeChecked = true;
                empRpt.SelectEmployeeListChecked = false;
            }
            else if (this.cmbEmployeeGroup.SelectedIndex == 1)
            {
                empRpt.SelectEmployeeListChecked = true;
                empRpt.SelectedEmployeesList = selectedEmps;
            }
            else
            {
                empRpt.SelectEmployeeListChecked = true;
                empRpt.SelectedEmployeesList = GetGroupEmployee(cmbEmployeeGroup.SelectedItem as Group);
            }
            EmployeeReportTemplateEntity templateValue = SerializationHelper.DeserializeFromBytes(template) as EmployeeReportTemplateEntity;
            empRpt.DispalyField = templateValue.DispalyField;
            return empRpt;
        }

        /// <summary>
        /// A group created in the picker is appended and selected at once.
        /// </summary>
        private void AddGroup(Group group)
        {
            this.cmbEmployeeGroup.Properties.Items.Add(group);
            this.cmbEmployeeGroup.SelectedIndex = this.cmbEmployeeGroup.Properties.Items.Count - 1;
        }

        /// <summary>
        /// The loop starts at 2 to skip the All and Custom string items, which are not Group
        /// objects. A matching group is replaced in place so its new name and members show.
        /// </summary>
        private void UpdateGroup(Group group)
        {
            for (int count = 2; count < this.cmbEmployeeGroup.Properties.Items.Count; count++)
            {
                if (group.id == (this.cmbEmployeeGroup.Properties.Items[count] as Group).id)
                {
                    this.cmbEmployeeGroup.Properties.Items[count] = group;
                }
            }
        }

        /// <summary>
        /// Removes the matching group, then falls back to All so the scope never points at a
        /// deleted group.
        /// </summary>
        private void DeleteGroup(Group group)
        {
            for (int count = 2; count < this.cmbEmployeeGroup.Properties.Items.Count; count++)
            {
                if (group.id == (this.cmbEmployeeGroup.Properties.Items[count] as Group).id)
                {
                    this.cmbEmployeeGroup.Properties.Items.RemoveAt(count);
                }
            }
            this.cmbEmployeeGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// Clicks on empty panel areas move focus to that panel, away from the date and combo
        /// editors.
        /// </summary>
        private void panel6_Click(object sender, EventArgs e)
        {
            pnlAttReport.Focus();
        }

        private void panel4_Click(object sender, EventArgs e)
        {
            pnlEmployeeReport.Focus();
        }

        private void panel3_Click(object sender, EventArgs e)
        {
            panel3.Focus();
        }

        private void panel2_Click(object sender, EventArgs e)
        {
            panel2.Focus();
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the component container, if any, before the base class cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A top strip centres the date editors, the scope combo and the picker
        /// button. Below it, a filling panel holds the employee card row, a one-pixel separator and
        /// the scrolling attendance card area. The progress bar sits hidden inside the employee
        /// panel. The combo starts with All and Custom entries, which ReloadLanguage later replaces
        /// with localized text.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTimeFrom = new LabelControl();
            this.lblTimeTo = new LabelControl();
            this.panel1 = new Panel();
            this.btnSelectReportEmp = new SimpleButton2();
            this.cmbEmployeeGroup = new ComboBoxEdit();
            this.dtReportDateTo = new DateEdit();
            this.dtReportDateFrom = new DateEdit();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.pnlSpite = new Panel();
            this.pnlAttReport = new Panel();
            this.pnlEmployeeReport = new Panel();
            this.progressBarReport = new ProgressBarControl();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.cmbEmployeeGroup.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtReportDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtReportDateTo.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtReportDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtReportDateFrom.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlEmployeeReport.SuspendLayout();
            ((ISupportInitialize)(this.progressBarReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTimeFrom
            // 
            this.lblTimeFrom.Dock = DockStyle.Left;
            this.lblTimeFrom.Location = new Point(0, 0);
            this.lblTimeFrom.Name = "lblTimeFrom";
            this.lblTimeFrom.Padding = new Padding(0, 8, 10, 0);
            this.lblTimeFrom.Size = new Size(37, 22);
            this.lblTimeFrom.TabIndex = 1;
            this.lblTimeFrom.Text = "From";
            // 
            // lblTimeTo
            // 
            this.lblTimeTo.Dock = DockStyle.Left;
            this.lblTimeTo.Location = new Point(160, 0);
            this.lblTimeTo.Name = "lblTimeTo";
            this.lblTimeTo.Padding = new Padding(10, 8, 10, 0);
            this.lblTimeTo.Size = new Size(35, 22);
            this.lblTimeTo.TabIndex = 1;
            this.lblTimeTo.Text = "To";
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top;
            this.panel1.Controls.Add(this.btnSelectReportEmp);
            this.panel1.Controls.Add(this.cmbEmployeeGroup);
            this.panel1.Controls.Add(this.dtReportDateTo);
            this.panel1.Controls.Add(this.lblTimeTo);
            this.panel1.Controls.Add(this.dtReportDateFrom);
            this.panel1.Controls.Add(this.lblTimeFrom);
            this.panel1.Location = new Point(136, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(738, 30);
            this.panel1.TabIndex = 3;
            // 
            // btnSelectReportEmp
            // 
            this.btnSelectReportEmp.Appearance.BackColor = Color.Transparent;
            this.btnSelectReportEmp.Appearance.Options.UseBackColor = true;
            this.btnSelectReportEmp.DialogResult = DialogResult.None;
            this.btnSelectReportEmp.Location = new Point(600, 0);
            this.btnSelectReportEmp.Name = "btnSelectReportEmp";
            this.btnSelectReportEmp.Size = new Size(105, 30);
            this.btnSelectReportEmp.TabIndex = 3;
            this.btnSelectReportEmp.Click += new EventHandler(this.btnSelectReportEmp_Click);
            // 
            // cmbEmployeeGroup
            // 
            this.cmbEmployeeGroup.EditValue = "   All";
            this.cmbEmployeeGroup.Location = new Point(480, 0);
            this.cmbEmployeeGroup.Name = "cmbEmployeeGroup";
            this.cmbEmployeeGroup.Properties.AllowFocused = false;
            this.cmbEmployeeGroup.Properties.AllowMouseWheel = false;
            this.cmbEmployeeGroup.Properties.Appearance.BackColor = Color.FromArgb(232, 234, 235);
            this.cmbEmployeeGroup.Properties.Appearance.BorderColor = Color.Silver;
            this.cmbEmployeeGroup.Properties.Appearance.Options.UseBackColor = true;
            this.cmbEmployeeGroup.Properties.Appearance.Options.UseBorderColor = true;
            this.cmbEmployeeGroup.Properties.AutoHeight = false;
            this.cmbEmployeeGroup.Properties.BorderStyle = BorderStyles.Simple;
            this.cmbEmployeeGroup.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbEmployeeGroup.Properties.DropDownItemHeight = 25;
            this.cmbEmployeeGroup.Properties.Items.AddRange(new object[] {
            "   All",
            "   Custom"});
            this.cmbEmployeeGroup.Properties.PopupFormSize = new Size(150, 0);
            this.cmbEmployeeGroup.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbEmployeeGroup.Size = new Size(120, 30);
            this.cmbEmployeeGroup.TabIndex = 2;
            // 
            // dtReportDateTo
            // 
            this.dtReportDateTo.Dock = DockStyle.Left;
            this.dtReportDateTo.EditValue = null;
            this.dtReportDateTo.Location = new Point(195, 0);
            this.dtReportDateTo.Name = "dtReportDateTo";
            this.dtReportDateTo.Properties.Appearance.BackColor = Color.FromArgb(243, 245, 240);
            this.dtReportDateTo.Properties.Appearance.BorderColor = Color.Silver;
            this.dtReportDateTo.Properties.Appearance.Options.UseBackColor = true;
            this.dtReportDateTo.Properties.Appearance.Options.UseBorderColor = true;
            this.dtReportDateTo.Properties.AutoHeight = false;
            this.dtReportDateTo.Properties.BorderStyle = BorderStyles.Simple;
            this.dtReportDateTo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtReportDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtReportDateTo.Size = new Size(123, 30);
            this.dtReportDateTo.TabIndex = 2;
            // 
            // dtReportDateFrom
            // 
            this.dtReportDateFrom.Dock = DockStyle.Left;
            this.dtReportDateFrom.EditValue = null;
            this.dtReportDateFrom.Location = new Point(37, 0);
            this.dtReportDateFrom.Name = "dtReportDateFrom";
            this.dtReportDateFrom.Properties.AllowFocused = false;
            this.dtReportDateFrom.Properties.Appearance.BackColor = Color.FromArgb(243, 245, 240);
            this.dtReportDateFrom.Properties.Appearance.BorderColor = Color.Silver;
            this.dtReportDateFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dtReportDateFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dtReportDateFrom.Properties.AutoHeight = false;
            this.dtReportDateFrom.Properties.BorderStyle = BorderStyles.Simple;
            this.dtReportDateFrom.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtReportDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtReportDateFrom.Size = new Size(123, 30);
            this.dtReportDateFrom.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Transparent;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(998, 55);
            this.panel2.TabIndex = 5;
            this.panel2.Click += new EventHandler(this.panel2_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pnlSpite);
            this.panel3.Controls.Add(this.pnlAttReport);
            this.panel3.Controls.Add(this.pnlEmployeeReport);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 55);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(998, 591);
            this.panel3.TabIndex = 0;
            this.panel3.Click += new EventHandler(this.panel3_Click);
            this.panel3.Paint += new PaintEventHandler(this.panel3_Paint);
            // 
            // pnlSpite
            // 
            this.pnlSpite.Anchor = AnchorStyles.Top;
            this.pnlSpite.BackColor = Color.FromArgb(212, 218, 224);
            this.pnlSpite.Location = new Point(57, 130);
            this.pnlSpite.Name = "pnlSpite";
            this.pnlSpite.Size = new Size(904, 1);
            this.pnlSpite.TabIndex = 1;
            // 
            // pnlAttReport
            // 
            this.pnlAttReport.Anchor = AnchorStyles.Top;
            this.pnlAttReport.AutoScroll = true;
            this.pnlAttReport.Location = new Point(44, 136);
            this.pnlAttReport.Name = "pnlAttReport";
            this.pnlAttReport.Size = new Size(930, 384);
            this.pnlAttReport.TabIndex = 0;
            this.pnlAttReport.Click += new EventHandler(this.panel6_Click);
            // 
            // pnlEmployeeReport
            // 
            this.pnlEmployeeReport.Anchor = AnchorStyles.Top;
            this.pnlEmployeeReport.Controls.Add(this.progressBarReport);
            this.pnlEmployeeReport.Location = new Point(44, 2);
            this.pnlEmployeeReport.Name = "pnlEmployeeReport";
            this.pnlEmployeeReport.Size = new Size(930, 125);
            this.pnlEmployeeReport.TabIndex = 0;
            this.pnlEmployeeReport.Click += new EventHandler(this.panel4_Click);
            // 
            // progressBarReport
            // 
            this.progressBarReport.Anchor = AnchorStyles.Top;
            this.progressBarReport.EditValue = "0";
            this.progressBarReport.Location = new Point(491, 99);
            this.progressBarReport.Name = "progressBarReport";
            this.progressBarReport.Properties.Appearance.BackColor = Color.FromArgb(235, 236, 239);
            this.progressBarReport.Properties.BorderStyle = BorderStyles.Office2003;
            this.progressBarReport.Properties.ShowTitle = true;
            this.progressBarReport.ShowProgressInTaskBar = true;
            this.progressBarReport.Size = new Size(436, 23);
            this.progressBarReport.TabIndex = 2;
            this.progressBarReport.Visible = false;
            // 
            // ReportCardList
            // 
            this.Appearance.BackColor = Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Name = "ReportCardList";
            this.Size = new Size(998, 646);
            this.Load += new EventHandler(this.ReportCardList_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.cmbEmployeeGroup.Properties)).EndInit();
            ((ISupportInitialize)(this.dtReportDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtReportDateTo.Properties)).EndInit();
            ((ISupportInitialize)(this.dtReportDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtReportDateFrom.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnlEmployeeReport.ResumeLayout(false);
            ((ISupportInitialize)(this.progressBarReport.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
