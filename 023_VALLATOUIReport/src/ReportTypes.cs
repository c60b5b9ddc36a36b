/*
 * Builds the report menus. Each static factory returns a new list of ReportTypes, and each entry
 * pairs a report key with its localized caption and a newly created layout object for that report.
 * The caller passes in the ResourcesManagement instance and gets the entries back in the order
 * they are written. It then shows DispalyName, keeps ActualValue as the key and drives the chosen
 * DispalyReport late-bound. Nothing is cached between calls, so every call creates new layout
 * instances and repeats every caption lookup.
 */
using VALLATO.Language;
using VALLATO.UI.Report.AttendanceReport;
using VALLATO.UI.Report.EmployeeReport;
using VALLATO.UI.Report.SalaryReport;
using System.Collections.Generic;
using System.Text;

namespace VALLATO.UI.Report
{
    /// <summary>
    /// One selectable report: a key, the caption shown for it and the layout object that renders
    /// it.
    /// </summary>
    public class ReportTypes
    {
        /// <summary>
        /// Report key such as "EmployeeReport_01"; the same string is also the resource key used to
        /// look up the caption.
        /// </summary>
        private string actualValue;

        /// <summary>
        /// Localized caption; the factories write this field directly from crm.GetString rather
        /// than going through the property.
        /// </summary>
        private string dispalyname;
        /// <summary>
        /// The layout object; callers use its members late-bound (dynamic), as every layout has the same contract.
        /// </summary>
        private object dispalyReport;

        /// <summary>
        /// Key to compare against when a selected entry is matched; ReportID holds the employee
        /// keys and the first attendance key as constants.
        /// </summary>
        public string ActualValue
        {
            get { return actualValue; }
            set { actualValue = value; }
        }

        /// <summary>
        /// Caption shown to the user, resolved once when the factory builds the entry, not on each
        /// read.
        /// </summary>
        public string DispalyName
        {
            get { return dispalyname; }
            set { dispalyname = value; }
        }

        /// <summary>
        /// Typed dynamic, so member calls on the returned layout bind at runtime; a member that a
        /// given layout class lacks still compiles and fails only when it is invoked.
        /// </summary>
        public dynamic DispalyReport
        {
            get { return dispalyReport; }
            // The setter accepts any object, and nothing here checks that the value follows the
            // layouts' shared member contract.
            set { dispalyReport = value; }
        }

        /// <summary>
        /// Two employee entries: EmployeeReport_01 maps to EmployeeReportMultiRowFormat and
        /// EmployeeReport_02 maps to EmployeeReportFormat.
        /// </summary>
        public static List<ReportTypes> GetEmployeeReportType(ResourcesManagement crm)
        {
            // Callers receive the entries in the order they are written here, so reordering them
            // changes the order of the menu built from the list.
            return new List<ReportTypes>() 
			{ 
				new ReportTypes
				{
					// ActualValue goes through its property setter while the other two members set
					// the private fields; inside the class both reach the same storage, so the
					// result is identical.
					ActualValue = ReportID.EmployeeReport,
					dispalyname = crm.GetString(ReportID.EmployeeReport),
                    dispalyReport = new EmployeeReportMultiRowFormat()
				},
                 new ReportTypes
				{
					ActualValue = ReportID.EmployeeInformationReport,
					dispalyname = crm.GetString(ReportID.EmployeeInformationReport),
                    dispalyReport = new EmployeeReportFormat()
				},
			};
        }

        /// <summary>
        /// Twenty-two attendance entries keyed AttendanceReport_01 to AttendanceReport_22 in
        /// numeric order, so list index i holds key number i+1; for example, index 9 is
        /// AttendanceReport_10 with TimeCardReport.
        /// </summary>
        public static List<ReportTypes> GetAttendanceeReportType(ResourcesManagement crm)
        {
            return new List<ReportTypes>() 
			{ 
				new ReportTypes
				{
					// Keys here are string literals; the first equals ReportID.TransactionsReport,
					// so renaming the key in one place means renaming it in the other for the two
					// to keep matching.
					ActualValue = "AttendanceReport_01",
					dispalyname = crm.GetString("AttendanceReport_01"),
                    dispalyReport = new TransactionsReport()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_02",
					dispalyname = crm.GetString("AttendanceReport_02"),
                    dispalyReport = new DailyAttendanceReport()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_03",
					dispalyname = crm.GetString("AttendanceReport_03"),
                    dispalyReport = new MonthlySummaryReport()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_04",
					dispalyname = crm.GetString("AttendanceReport_04"),
                    dispalyReport = new MonthlySummary02Report()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_05",
					dispalyname = crm.GetString("AttendanceReport_05"),
                    dispalyReport = new MonthlySummary03Report()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_06",
					dispalyname = crm.GetString("AttendanceReport_06"),
                    dispalyReport = new DailyAttendanceSummaryReport()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_07",
					dispalyname = crm.GetString("AttendanceReport_07"),
                    dispalyReport = new ContinuousAbnormalityReport()
				},
                 new ReportTypes
				{
					ActualValue = "AttendanceReport_08",
					dispalyname = crm.GetString("AttendanceReport_08"),
                    dispalyReport = new GenerateMemoSummary()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_09",
					dispalyname = crm.GetString("AttendanceReport_09"),
                    dispalyReport = new DailyTotalsReport()
				},
                 new ReportTypes
				{
					ActualValue = "AttendanceReport_10",
					dispalyname = crm.GetString("AttendanceReport_10"),
                    dispalyReport = new TimeCardReport()
				},
                 new ReportTypes
				{
					ActualValue = "AttendanceReport_11",
					dispalyname = crm.GetString("AttendanceReport_11"),
                    dispalyReport = new TotalTimeCardReport()
				},
                  new ReportTypes
				{
					ActualValue = "AttendanceReport_12",
					dispalyname = crm.GetString("AttendanceReport_12"),
                    dispalyReport = new EarlyOutReport()
				},
                 new ReportTypes
				{
					ActualValue = "AttendanceReport_13",
					dispalyname = crm.GetString("AttendanceReport_13"),
                    dispalyReport = new LateComeReport()
				},
                 new ReportTypes
				{
					ActualValue = "AttendanceReport_14",
					dispalyname = crm.GetString("AttendanceReport_14"),
                    dispalyReport = new AbsenceReport()
				},
                 new ReportTypes
				{
					ActualValue = "AttendanceReport_15",
					dispalyname = crm.GetString("AttendanceReport_15"),
                    dispalyReport = new EmpScheduleReport()
				},
                 new ReportTypes
				{
					ActualValue = "AttendanceReport_16",
					dispalyname = crm.GetString("AttendanceReport_16"),
                    dispalyReport = new ExceptionReport()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_17",
					dispalyname = crm.GetString("AttendanceReport_17"),
                    dispalyReport = new ExceptionSummaryReport()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_18",
					dispalyname = crm.GetString("AttendanceReport_18"),
                    dispalyReport = new HoursSummaryReport()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_19",
					dispalyname = crm.GetString("AttendanceReport_19"),
                    dispalyReport = new TimeCardListReport()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_20",
					dispalyname = crm.GetString("AttendanceReport_20"),
                    dispalyReport = new AttendanceCardReport()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_21",
					dispalyname = crm.GetString("AttendanceReport_21"),
                    dispalyReport = new DailyAttendanceSReport()
				},
                new ReportTypes
				{
					ActualValue = "AttendanceReport_22",
					dispalyname = crm.GetString("AttendanceReport_22"),
                    dispalyReport = new FlexibleScheduleReport()
				},

                
			};
        }

        /// <summary>
        /// Fourteen salary entries keyed SalaryReport_01 to SalaryReport_14, built the same way as
        /// the attendance list; index 9, for example, is SalaryReport_10 with the Form2A layout.
        /// </summary>
        public static List<ReportTypes> GetSalaryReportType(ResourcesManagement crm)
        {
            return new List<ReportTypes>() 
			{ 
				new ReportTypes
				{
					// The key and the caption lookup share one literal, so a key with no matching
					// resource string still produces an entry, and its caption is whatever
					// ResourcesManagement.GetString returns for that key.
					ActualValue = "SalaryReport_01",
					dispalyname = crm.GetString("SalaryReport_01"),
                    dispalyReport = new EmployeePaySlipReport()
				},
                new ReportTypes
				{
					ActualValue = "SalaryReport_02",
					dispalyname = crm.GetString("SalaryReport_02"),
                    dispalyReport = new EmployeePayslipWithAttDetails()
				},
                new ReportTypes
				{
					ActualValue = "SalaryReport_03",
					dispalyname = crm.GetString("SalaryReport_03"),
                    dispalyReport = new MonthlyPTStatementReport()
				},
                new ReportTypes
				{
					ActualValue = "SalaryReport_04",
					dispalyname = crm.GetString("SalaryReport_04"),
                    dispalyReport = new MonthlyESICStatementReport()
				},
                new ReportTypes
				{
					ActualValue = "SalaryReport_05",
					dispalyname = crm.GetString("SalaryReport_05"),
                    dispalyReport = new MonthlyPFStatementReport()
				},
                new ReportTypes
				{
					ActualValue = "SalaryReport_06",
					dispalyname = crm.GetString("SalaryReport_06"),
                    dispalyReport = new MonthlyTDSStatementReport()
				},
                new ReportTypes
				{
					ActualValue = "SalaryReport_07",
					dispalyname = crm.GetString("SalaryReport_07"),
                    dispalyReport = new MonthlyOTDetailsReport()
				},
                new ReportTypes
				{
					ActualValue = "SalaryReport_08",
					dispalyname = crm.GetString("SalaryReport_08"),
                    dispalyReport = new MonthlyLOPDetailsReport()
				},
                new ReportTypes
				{
					ActualValue = "SalaryReport_09",
					dispalyname = crm.GetString("SalaryReport_09"),
                    dispalyReport = new MonthlyBankSummaryReport()
				},
                 new ReportTypes
				{
					ActualValue = "SalaryReport_10",
					dispalyname = crm.GetString("SalaryReport_10"),
                    dispalyReport = new Form2A()
				},
                new ReportTypes
				{
					ActualValue = "SalaryReport_11",
					dispalyname = crm.GetString("SalaryReport_11"),
                    dispalyReport = new LoanDetailsReport()
				},
                new ReportTypes
				{
					ActualValue = "SalaryReport_12",
					dispalyname = crm.GetString("SalaryReport_12"),
                    dispalyReport = new ReimbursementDetailsReport()
				},
                new ReportTypes
				{
					ActualValue = "SalaryReport_13",
					dispalyname = crm.GetString("SalaryReport_13"),
                    dispalyReport = new YealyPayslipSummaryReport()
				},
                 new ReportTypes
				{
					ActualValue = "SalaryReport_14",
					dispalyname = crm.GetString("SalaryReport_14"),
                    dispalyReport = new EmployeePayslipWithAttDetailsSummery()
				},
            };
        }
    }
}
