namespace VALLATO.UI.Report
{
    public class ReportID
    {
        /// <summary>
        /// Only the two prefix constants' names are spelled "Reort"; their values match the
        /// "EmployeeReport_" and "AttendanceReport_" keys below.
        /// </summary>
        public const string EmployeeReortPrefix = "EmployeeReport";
        public const string AttendanceReortPrefix = "AttendanceReport";

        public const string EmployeeReport = "EmployeeReport_01";
        public const string EmployeeInformationReport = "EmployeeReport_02";
        public const string TransactionsReport = "AttendanceReport_01";
    }
}
