using System.Collections.Generic;
using System.Data;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Generate Memo (AttendanceReport_08): the page opens GenerateMemoForm, which mails a memo to
    /// each employee with the chosen abnormality on a day and shows this summary of them: to whom,
    /// the subject, and whether it was sent; the memos counted.
    /// </summary>
    public class GenerateMemoSummary : AttendanceTableLayout
    {
        public GenerateMemoSummary()
        {
            AddColumn("SNO", "TipSNO", 0.5F);
            AddColumn("emp_pin", "TipJobNumber", 0.9F);
            AddColumn("emp_fullname", "TipFullName", 1.3F);
            AddColumn("dept_name", "TipDepartment", 1.2F);
            AddColumn("email", "emp_email", 1.6F);
            AddColumn("subject", "lblSubject", 1.8F);
            AddColumn("status", "colStatus", 1.8F);
        }

        /// <summary>
        /// One row a memo: the employee it went to and the memo (employees[i] has memos[i]).
        /// </summary>
        public DataTable GetReportData(List<EmployeeInfo> employees, List<MemoData> memos)
        {
            DataTable data = new DataTable();
            foreach (string column in new[] { "emp_pin", "emp_fullname", "cmp_name", "dept_name", "email", "subject", "status" })
            {
                data.Columns.Add(column);
            }
            data.Columns.Add("SNO", typeof(int));
            for (int i = 0; i < employees.Count; i++)
            {
                EmployeeInfo employee = employees[i];
                data.Rows.Add(employee.emp_pin, employee.emp_fullname, employee.cmp_name, employee.dept_name, employee.email, memos[i].subject, memos[i].status);
            }
            return Number(data);
        }
    }
}
