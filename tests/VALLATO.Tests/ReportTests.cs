/*
 * Builds one fixed week of data for the whole class and checks the text of reports made from it.
 * ReportWeek, an xUnit class fixture, creates two employees and their punches at one terminal,
 * runs the attendance calculation over the five days and stores a November pay slip for each.
 * ReportTests receives it in its constructor. Fill drives a report layout through GetReportData,
 * InitReport and CreateDocument and returns the text lines, which the tests search for expected
 * rows and totals. The export test instead runs the punch export form on the UI thread and reads
 * the csv it writes.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using VALLATO.BLL.HR;
using VALLATO.BLL.Salary;
using VALLATO.BLL.System;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.HR;
using VALLATO.Entities.Report;
using VALLATO.Entities.Salary;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.UI.AttAlgorithm.Algorithm;
using VALLATO.UI.Report;
using VALLATO.UI.Report.AttendanceReport;
using VALLATO.UI.Report.EmployeeReport;
using VALLATO.UI.Report.SalaryReport;
using Xunit;

namespace VALLATO.Tests
{
    /// <summary>
    /// A new database with two employees punching Monday 1 to Friday 5 November 2027 at the gate
    /// (timetable 09:00-18:00), calculated through Attendance → Calculate: A is 20 minutes late on
    /// Tuesday, leaves 30 minutes early on Wednesday and is absent on Thursday; B leaves 15
    /// minutes early on Monday. Each has a pay slip for November.
    /// </summary>
    public class ReportWeek
    {
        /// <summary>
        /// 1 November 2027 is a Monday; each day's punches are placed at Monday plus 0 to 4 days.
        /// </summary>
        public static readonly DateTime Monday = new DateTime(2027, 11, 1);
        public readonly Employee A, B;

        public ReportWeek()
        {
            TestDatabase.Use();
            // Runs once for all tests of ReportTests, since xUnit builds the class fixture once
            // and shares it.
            SystemInitialization.InitializeSystem();
            Department department = new DepartmentBLL().GetDefaultDepartment();
            A = new Employee { emp_pin = "8201", emp_Name = new EmployeeName { emp_firstname = "Rep", emp_lastname = "A" }, department = department, emp_title = "Clerk", emp_hiredate = new DateTime(2020, 1, 1) };
            B = new Employee { emp_pin = "8202", emp_Name = new EmployeeName { emp_firstname = "Rep", emp_lastname = "B" }, department = department, emp_title = "Agent", emp_hiredate = new DateTime(2020, 1, 1) };
            Assert.Equal(ErrorCode.SUCCESS, new EmployeeBLL().CreateEmployee(A));
            Assert.Equal(ErrorCode.SUCCESS, new EmployeeBLL().CreateEmployee(B));
            Terminal gate = new Terminal { terminal_name = "Gate", terminal_no = 7, terminal_tcpip = "127.0.0.1", terminal_port = 4370 };
            new TerminalDAL().Create(gate);
            List<object> punches = new List<object>();
            // Rows 0 to 4 are A's Monday to Friday and rows 5 to 9 are B's; each holds an in and
            // an out time, and A's Thursday row is empty, so that day has no punch.
            string[][] times =
            {
                new[] { "09:00", "18:00" }, new[] { "09:20", "18:00" }, new[] { "09:00", "17:30" }, new string[0], new[] { "09:00", "18:00" },
                new[] { "09:00", "17:45" }, new[] { "09:00", "18:00" }, new[] { "09:00", "18:00" }, new[] { "09:00", "18:00" }, new[] { "09:00", "18:00" }
            };
            for (int i = 0; i < times.Length; i++)
            {
                for (int p = 0; p < times[i].Length; p++)
                {
                    // i % 5 gives the weekday and p the workstate, 0 for the first punch and 1 for
                    // the second; e.g. i = 6 gives B on Monday plus 1 day at 09:00 with workstate
                    // 0 and 18:00 with workstate 1.
                    punches.Add(new Punches { employee = i < 5 ? A : B, terminal = gate, workstate = p, punch_type = "0", punch_time = Monday.AddDays(i % 5).Add(TimeSpan.Parse(times[i][p])) });
                }
            }
            Assert.True(new PunchesDAL().BatchAddEntity(punches));
            // Calculates Monday through Monday plus 4 days, Friday 5 November, and stores the
            // results the attendance reports read.
            FrmCalculate.CalculateAndStore(Monday, Monday.AddDays(4), null);
            // The slips' totals are the ones the bank summary must show: basic 20000 + 15000 =
            // 35000, net 28266.67 + 20200 = 48466.67.
            Assert.True(new PaylsipRecordsBLL().BatchAddEntity(new List<PaylsipRecords>
            {
                new PaylsipRecords { empId = A, month = "11/2027", basic = 20000, AbsentDays = 1, TotalLOP = 733.33m, netPay = 28266.67m },
                new PaylsipRecords { empId = B, month = "11/2027", basic = 15000, LWOPDays = 2, TotalLOP = 1100, netPay = 20200 }
            }));
        }

        /// <summary>
        /// The selection the report page packs: these two employees, Monday to Friday.
        /// </summary>
        public AttendanceReportTemplateEntity Template()
        {
            // The dates are strings in the current culture's format; ToDate is Monday plus 5 days
            // less one second, Friday 5 November 23:59:59, so all of Friday is in range.
            return new AttendanceReportTemplateEntity
            {
                SelectEmployeeListChecked = true,
                SelectedEmployeesList = new List<int> { A.id, B.id },
                FormDate = Monday.ToString(),
                ToDate = Monday.AddDays(5).AddSeconds(-1).ToString()
            };
        }
    }

    public class ReportTests : IClassFixture<ReportWeek>
    {
        private readonly ReportWeek week;

        public ReportTests(ReportWeek week)
        {
            this.week = week;
        }

        /// <summary>
        /// What the report page does with a layout: data, InitReport with the range, data source;
        /// the filled report's lines of text.
        /// </summary>
        internal string[] Fill(dynamic layout)
        {
            // The layout is dynamic, so each member is bound at run time; the progress delegates
            // get empty bodies so the layout can report progress with no window shown.
            layout.setMaxValue = new VALLATO.UI.Base.PopMessage.SetProgressBarMaxValue(max => { });
            layout.increment = new VALLATO.UI.Base.PopMessage.ProgressBarIncrement(() => { });
            AttendanceReportTemplateEntity template = week.Template();
            dynamic data = layout.GetReportData(template);
            // An ExpandoObject carrying fromDate and toDate, read by InitReport through dynamic
            // member access.
            dynamic range = new ExpandoObject();
            range.fromDate = template.FormDate;
            range.toDate = template.ToDate;
            layout.InitReport(data, range);
            layout.DataSource = data;
            // Each line is trimmed so rows can be matched with Contains, StartsWith or exact
            // equality whatever their padding.
            return ((XtraReport)layout).CreateDocument().ToText().Split('\n').Select(l => l.Trim()).ToArray();
        }

        [Fact]
        public void EmployeeListCountsTheChosenEmployees()
        {
            List<Employee> employees = new EmployeeBLL().GetSelectedEmployees(new List<int> { week.A.id, week.B.id });
            EmployeeReportMultiRowFormat report = new EmployeeReportMultiRowFormat();
            report.InitReport(employees);
            report.DataSource = employees;
            string text = report.CreateDocument().ToText();
            // B's row shows pin, name as first.last, department and title, and the footer counts
            // the 2 chosen employees.
            Assert.Contains("8202 | Rep.B | Department | Agent", text);
            Assert.Contains("Totals: 2", text);
        }

        // Daily: the late minutes as time and the absent day's status; Early Out: each early day
        // in decimal minutes, counted and summed per employee and over the report.
        [Fact]
        public void AttendanceReportsShowLateAbsentAndEarlyTotals()
        {
            string[] daily = Fill(new DailyAttendanceReport());
            // Day rows carry more columns than checked, so they are matched by parts: Tuesday with
            // 00:20 late and status P, Thursday with status A.
            Assert.Contains(daily, l => l.Contains("8201 | Rep.A") && l.Contains("11/02/2027 | Tues") && l.Contains("| 00:20 | 00:00 | P |"));
            Assert.Contains(daily, l => l.Contains("8201 | Rep.A") && l.Contains("11/04/2027 | Thur") && l.Contains("| A |"));
            string[] early = Fill(new EarlyOutReport());
            // Wednesday's out at 17:30 against 18:00 gives 00:30; with B's Monday 17:45 (15
            // minutes) that makes 2 days and 30 + 15 = 45 minutes, shown as 00:45.
            Assert.Contains("8201 | 11/03/2027 | Wednesday | Default(09:00-18:00) | 17:30 | 00:30", early);
            Assert.Contains("Total Days | 2 |", early);
            Assert.Contains("Total Early Hours | 00:45 |", early);
        }

        // Paid days are the pay window's 30 days less the absent days; the totals run over all slips.
        [Fact]
        public void BankSummaryPaysDaysLessAbsenceAndTotalsTheSlips()
        {
            string[] bank = Fill(new MonthlyBankSummaryReport());
            // A's row: 30 days in the pay window, 29 paid after 1 absent day, basic 20000.
            Assert.Contains(bank, l => l.StartsWith("1 | 8201 | Rep.A | 11/2027 | 30 | 29 | 20000"));
            Assert.Contains(bank, l => l.StartsWith("Totals | 35000 |") && l.EndsWith("| 48466.67"));
            string[] lop = Fill(new MonthlyLOPDetailsReport());
            // B's row starts with his serial number 2 and basic 15000 and ends with the 1100 loss
            // of pay from his slip.
            Assert.Contains(lop, l => l.StartsWith("2 | 8202 | Rep.B | 15000") && l.EndsWith("| 0 | 2 | 2 | 1100"));
            // Start day 31: November's window runs from its last day to 30 December, 31 days.
            CompanyBLL companies = new CompanyBLL();
            Company company = companies.GetFirstCompany();
            int startFrom = company.cmp_startfrom;
            // The first company's start day is changed and restored in finally, since every test
            // of the class shares the fixture's database.
            company.cmp_startfrom = 31;
            companies.UpdateCompany(company);
            try
            {
                Assert.Contains(Fill(new MonthlyBankSummaryReport()), l => l.StartsWith("1 | 8201 | Rep.A | 11/2027 | 31 |"));
            }
            finally
            {
                company.cmp_startfrom = startFrom;
                companies.UpdateCompany(company);
            }
        }

        // The Transactions card's export: the chosen columns of each punch, comma-separated, in a
        // csv named by the day in the chosen folder.
        [Fact]
        public void PunchExportWritesTheChosenColumns()
        {
            string folder = Path.Combine(TestDatabase.Folder, "export");
            Directory.CreateDirectory(folder);
            // The form runs through UiTests.OnUiThread, with UiTests.Answer given FrmInformation
            // and btnOK and disposed after the click.
            UiTests.OnUiThread(() =>
            {
                using (ExportLogsInCustomFormatForm form = new ExportLogsInCustomFormatForm())
                using (UiTests.Answer("FrmInformation", "btnOK"))
                {
                    form.TemplateEntity = week.Template();
                    form.Show();
                    ((DateEdit)form.Controls.Find("dtFrom", true)[0]).DateTime = ReportWeek.Monday;
                    ((DateEdit)form.Controls.Find("dtTo", true)[0]).DateTime = ReportWeek.Monday.AddDays(1);
                    form.Controls.Find("edtFilePath", true)[0].Text = folder;
                    ((ComboBoxEdit)form.Controls.Find("cmbExtension", true)[0]).SelectedIndex = 1;
                    ((ComboBoxEdit)form.Controls.Find("cmbSeparator", true)[0]).SelectedIndex = 1;
                    // Nine field slots, the first four set and the rest 0; the expected lines have
                    // four comma-separated columns, one per non-zero slot.
                    int[] fields = { 1, 4, 9, 11, 0, 0, 0, 0, 0 };
                    for (int i = 0; i < fields.Length; i++)
                    {
                        ((DataFieldFormat)form.Controls.Find("dataFieldFormat" + (i + 1), true)[0]).TheExportField = new ExportField { fieldIndex = fields[i], inSymbol = "I", outSymbol = "O" };
                    }
                    ((IButtonControl)form.Controls.Find("btnGenerate", true)[0]).PerformClick();
                }
            });
            // Single needs the export folder to hold nothing but this file; with cmbExtension at
            // index 1 the file must end in .csv.
            string file = Directory.GetFiles(folder).Single();
            Assert.EndsWith(".csv", file);
            Assert.Equal(new[] { "1,8201,09:00,I", "2,8201,18:00,O", "3,8201,09:20,I", "4,8201,18:00,O", "5,8202,09:00,I", "6,8202,17:45,O", "7,8202,09:00,I", "8,8202,18:00,O" }, File.ReadAllLines(file));
        }
    }
}
