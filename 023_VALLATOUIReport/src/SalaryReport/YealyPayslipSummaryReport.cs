/*
 * Sums a calendar year of pay slips per employee. The slips of each month of the From date's year
 * are fetched with the template's sub-criteria, and the first row met for an employee becomes that
 * employee's year row. Later months add their numeric columns into it, and the result is returned
 * sorted by department and pin.
 */
using System;
using System.Data;
using System.Linq;
using VALLATO.BLL.Salary;
using VALLATO.Entities.Report;
using VALLATO.Global.Utilities;

namespace VALLATO.UI.Report.SalaryReport
{
    /// <summary>
    /// Yearly pay slip summary (SalaryReport_13): the pay slip columns, each employee's slips of
    /// the From date's calendar year (January to December) summed into one row.
    /// </summary>
    public class YealyPayslipSummaryReport : EmployeePaySlipReport
    {
        protected override DataTable Slips(AttendanceReportTemplateEntity templateEntity)
        {
            int year = Convert.ToDateTime(templateEntity.FormDate).Year;
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            PaylsipRecordsBLL paylsipRecordsBLL = new PaylsipRecordsBLL();
            DataTable years = null;
            for (int month = 1; month <= 12; month++)
            {
                DataTable slips = paylsipRecordsBLL.getPaylsipRecords(subin, new DateTime(year, month, 1).ToLocaleFormat());
                if (years == null)
                {
                    // The first month's table lends only its columns, so every month is merged
                    // into the same layout.
                    years = slips.Clone();
                }
                foreach (DataRow slip in slips.Rows)
                {
                    // Rows match on employee_id by Equals, in a linear search of the rows gathered
                    // so far.
                    DataRow row = years.Rows.Cast<DataRow>().FirstOrDefault(r => r["employee_id"].Equals(slip["employee_id"]));
                    if (row == null)
                    {
                        // The month column of a year row is set to the year itself.
                        years.Rows.Add(slip.ItemArray)["month"] = year;
                        continue;
                    }
                    foreach (DataColumn column in years.Columns)
                    {
                        // Text columns and the two id columns keep the first slip's values, and
                        // every other column is summed: for example, 10000 in January and 10500 in
                        // February give 20500.
                        if (column.DataType != typeof(string) && column.ColumnName != "employee_id" && column.ColumnName != "dept_code")
                        {
                            row[column] = Convert.ToDecimal(row[column]) + Convert.ToDecimal(slip[column.ColumnName]);
                        }
                    }
                }
            }
            years.DefaultView.Sort = "dept_code, emp_pin";
            return years.DefaultView.ToTable();
        }

        protected override string Period(dynamic paramters)
        {
            return string.Format("{0} {1}", crm.GetString("TipForYear", "For Year"), Convert.ToDateTime(paramters.fromDate).Year);
        }
    }
}
