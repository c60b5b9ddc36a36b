/*
 * Mails an attendance memo to each employee matching a day, department and abnormality, then
 * previews a summary report. The constructor fills the pickers and keeps the subject in sync with
 * the abnormality and date through SetSubject. On Generate, the click handler queries the matching
 * employees and builds an EmployeeInfo and a MemoData per row. Send mails each memo in turn and
 * records its status. Only after all sends finish does the GenerateMemoSummary preview open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.Entities.HR;
using VALLATO.Entities.System;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Base;
using VALLATO.UI.Report.AttendanceReport;

namespace VALLATO.UI.Report
{
    /// <summary>
    /// Generate Memo (the AttendanceReport_08 card): for a day, a department (or all) and an
    /// abnormality (late come, early out, absence), finds the employees the calculation gave it
    /// (DaySummaryBLL.GetGenerateEmployee), mails each of them the memo (subject and text) through
    /// the e-mail settings, and shows GenerateMemoSummary: to whom, and whether it was sent.
    /// </summary>
    public class GenerateMemoForm : FrmBase
    {
        private readonly LabelControl lblDate = new LabelControl();
        private readonly DateEdit dtMemoDate = new DateEdit();
        private readonly LabelControl lblDepartment = new LabelControl();
        private readonly ComboBoxEdit cmbDepartment = new ComboBoxEdit();
        private readonly LabelControl lblAbnormality = new LabelControl();
        private readonly ComboBoxEdit cmbAbnormality = new ComboBoxEdit();
        private readonly LabelControl lblSubject = new LabelControl();
        private readonly TextEdit txtSubject = new TextEdit();
        private readonly LabelControl lblMemo = new LabelControl();
        private readonly MemoEdit txtMemo = new MemoEdit();
        private readonly VALLATO.ZKControl.SimpleButton btnGenerate = new VALLATO.ZKControl.SimpleButton();
        private readonly VALLATO.ZKControl.SimpleButton btnClose = new VALLATO.ZKControl.SimpleButton();

        public GenerateMemoForm()
        {
            InitializeComponent();
            // "All" is a plain string at index 0, so choosing it makes SelectedItem as Department
            // null, which btnGenerate_Click turns into department id 0.
            cmbDepartment.Properties.Items.Add(crm.GetString("cmbItemAll", "All"));
            cmbDepartment.Properties.Items.AddRange(new DepartmentBLL().GetAllDepartment().ToArray());
            cmbDepartment.SelectedIndex = 0;
            cmbAbnormality.Properties.Items.AddRange(ContinuousAbnormalitySettingForm.Abnormalities(crm).ToArray());
            cmbAbnormality.SelectedIndex = 0;
            dtMemoDate.DateTime = DateTime.Now.Date;
            txtMemo.Text = crm.GetString("MemoText", "Our attendance records show this for you on the day in the subject. Please give the reason to your department head.");
            // Called once directly so the subject is filled before the handlers are attached;
            // later changes to abnormality or date overwrite any hand edits to the subject.
            SetSubject(null, EventArgs.Empty);
            cmbAbnormality.SelectedIndexChanged += SetSubject;
            dtMemoDate.EditValueChanged += SetSubject;
        }

        /// <summary>
        /// The subject follows the abnormality and the day: "Late Come 11/02/2027".
        /// </summary>
        private void SetSubject(object sender, EventArgs e)
        {
            txtSubject.Text = string.Format("{0} {1}", cmbAbnormality.Text, dtMemoDate.DateTime.ToString(GlobaVaribles.DateFormatStr));
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            DateTime date = dtMemoDate.DateTime.Date;
            Department department = cmbDepartment.SelectedItem as Department;
            // Assumes every abnormality item is a ComboxDataExtension whose Value is a Paycode;
            // only its pc_code is passed on.
            int pc_code = ((Paycode)((ComboxDataExtension)cmbAbnormality.SelectedItem).Value).pc_code;
            DataTable rows = new DaySummaryBLL().GetGenerateEmployee(department == null ? 0 : department.id, date, pc_code);
            // With no matching employees, a message is shown and nothing is mailed or previewed.
            if (rows.Rows.Count == 0)
            {
                XtraMessageBoxHelper.Information(crm.GetString("PromptNoData", ""));
                return;
            }
            // Settings are read once per Generate and may be null; Send reports that per employee
            // instead of failing here.
            EmailSetEntity emailSet = new ConfigBLL().GetEmailSet();
            List<EmployeeInfo> employees = new List<EmployeeInfo>();
            List<MemoData> memos = new List<MemoData>();
            foreach (DataRow row in rows.Rows)
            {
                EmployeeInfo employee = new EmployeeInfo
                {
                    emp_pin = row["emp_pin"].ToString(),
                    emp_fullname = string.IsNullOrEmpty(row["emp_lastname"].ToString()) ? row["emp_firstname"].ToString() : string.Format("{0}.{1}", row["emp_firstname"], row["emp_lastname"]),
                    cmp_name = row["cmp_name"].ToString(),
                    dept_name = row["dept_name"].ToString(),
                    email = row["emp_email"].ToString()
                };
                // Every employee gets the same subject and text; only the status differs.
                MemoData memo = new MemoData { subject = txtSubject.Text, memo = txtMemo.Text };
                // Each send runs inside the click handler, so the form waits for every mail before
                // the preview appears.
                memo.status = Send(emailSet, employee, memo);
                // employees and memos are filled in step, so index i of one belongs to index i of
                // the other when GetReportData pairs them.
                employees.Add(employee);
                memos.Add(memo);
            }
            GenerateMemoSummary summary = new GenerateMemoSummary();
            DataTable data = summary.GetReportData(employees, memos);
            // From and to are the same day, since the memo covers a single date.
            summary.InitReport(data, new { fromDate = date.ToString(), toDate = date.ToString() });
            // Title is the AttendanceReport_08 caption followed by the abnormality, e.g. caption +
            // "(Late Come)".
            summary.PageTitle.Text = crm.GetString("AttendanceReport_08", "") + string.Format("({0})", cmbAbnormality.Text);
            summary.DataSource = data;
            new ReportPrintTool(summary).ShowPreviewDialog();
        }

        /// <summary>
        /// Mails the memo to the employee, addressed by name; the status says whether it went.
        /// </summary>
        private string Send(EmailSetEntity emailSet, EmployeeInfo employee, MemoData memo)
        {
            // A missing address is reported before missing settings are checked, so such employees
            // never reach the mail code.
            if (string.IsNullOrEmpty(employee.email))
            {
                return crm.GetString("MemoNoEmail", "No e-mail address");
            }
            if (emailSet == null)
            {
                return crm.GetString("MemoNoEmailSetting", "Not sent: no e-mail settings");
            }
            // CRLF is first folded to LF so each line break becomes one <br>: "a\r\nb" gives
            // "a<br>b", not "a<br><br>b".
            string body = string.Format("<p>{0} ({1}), {2}</p><p>{3}</p>", employee.emp_fullname, employee.emp_pin, employee.dept_name, memo.memo.Replace("\r\n", "\n").Replace("\n", "<br>"));
            try
            {
                new EmailHelper(emailSet).SendEmail(memo.subject, body, employee.email);
                return crm.GetString("MemoSent", "Sent");
            }
            catch (Exception ex)
            {
                // A failed send is caught and recorded with the exception message, so the loop
                // goes on to the remaining employees.
                return crm.GetString("MemoNotSent", "Not sent: ") + ex.Message;
            }
        }

        /// <summary>
        /// Rows are 35 px apart (labels at y 18+35i, editors at 15+35i); the memo box at i=4 starts
        /// at y 155 and, 120 high, ends at 275, just above the buttons at 292.
        /// </summary>
        private void InitializeComponent()
        {
            Name = "GenerateMemoForm";
            FormCaption = crm.GetString("GenerateMemoFormCaption", "Generate Memo");
            ClientSize = new Size(480, 330);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            LabelControl[] labels = { lblDate, lblDepartment, lblAbnormality, lblSubject, lblMemo };
            string[] captions = { crm.GetString("TipDate", "Date"), crm.GetString("TipDepartment", "Department"), crm.GetString("lblAbnormality", "Abnormality"), crm.GetString("lblSubject", "Subject"), crm.GetString("lblMemo", "Memo") };
            Control[] editors = { dtMemoDate, cmbDepartment, cmbAbnormality, txtSubject, txtMemo };
            string[] names = { "dtMemoDate", "cmbDepartment", "cmbAbnormality", "txtSubject", "txtMemo" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = captions[i];
                labels[i].Location = new Point(15, 18 + 35 * i);
                editors[i].Name = names[i];
                editors[i].Location = new Point(110, 15 + 35 * i);
                editors[i].Size = new Size(350, 22);
            }
            txtMemo.Size = new Size(350, 120);
            cmbDepartment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbAbnormality.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnGenerate.Name = "btnGenerate";
            btnGenerate.Location = new Point(254, 292);
            btnGenerate.Size = new Size(100, 25);
            btnGenerate.Click += btnGenerate_Click;
            btnClose.Name = "btnClose";
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(360, 292);
            btnClose.Size = new Size(100, 25);
            CancelButton = btnClose;
            Controls.AddRange(labels);
            Controls.AddRange(editors);
            Controls.AddRange(new Control[] { btnGenerate, btnClose });
        }
    }
}
