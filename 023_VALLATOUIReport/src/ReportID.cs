namespace VALLATO.UI.Report
{
    public class ReportID
    {
        /// <summary>
        /// Only the two prefix constants here are spelled "Reort". The attendance one does
        /// match the "AttendanceReport_" keys below by value.
        /// </summary>
        public const string EmployeeReortPrefix = "EmployeeReport";
        public const string AttendanceReortPrefix = "AttendanceReport";

        public const string EmployeeReport = "EmployeeReport_01";
        public const string EmployeeInformationReport = "EmployeeReport_02";
        public const string TransactionsReport = "AttendanceReport_01";
    }
}
