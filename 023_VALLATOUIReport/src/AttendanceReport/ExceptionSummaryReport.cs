/*
 * Reuses the Exception report's rows and folds them into one row per employee and exception name.
 * An ExceptionReport is built with this report's setMaxValue and increment and asked for its data.
 * Its table is cloned for the column layout, and each of its rows is added into the sum row for
 * its key, found through a dictionary. Each sum row counts its source rows in "times" and adds up
 * their days. The sum rows are then numbered and returned.
 */
using System.Collections.Generic;
using System.Data;
using VALLATO.Entities.Report;

namespace VALLATO.UI.Report.AttendanceReport
{
    /// <summary>
    /// Exception Summary (AttendanceReport_17): the Exception report's rows summed per employee and
    /// pay code, how many times and how many days; summed per employee and report.
    /// </summary>
    public class ExceptionSummaryReport : AttendanceTableLayout
    {
        public ExceptionSummaryReport()
        {
            AddColumn("SNO", "TipSNO", 0.5F);
            AddColumn("emp_pin", "TipJobNumber", 1F);
            AddColumn("fullname", "TipFullName", 1.4F);
            AddColumn("dept_name", "TipDepartment", 1.4F);
            AddColumn("exception", "TipException", 1.4F);
            AddColumn("times", "TipTimes", 0.8F, CellKind.Days);
            AddColumn("exceptionDays", "TipAmount", 0.8F, CellKind.Days);
            AddGroup("int_pin", "TipTOTALS");
            totalCaption = "TipPayPeriodTotals";
            countRows = false;
        }

        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            ExceptionReport exceptions = new ExceptionReport { setMaxValue = setMaxValue, increment = increment };
            DataTable rows = (DataTable)exceptions.GetReportData(templateEntity);
            // Clone copies the columns but no rows. exceptionDays is retyped to decimal so that
            // the (decimal) unboxing below holds; a column's DataType can only change while the
            // table has no rows, so the retyping must come before the loop.
            DataTable data = rows.Clone();
            data.Columns.Add("times", typeof(int));
            data.Columns["exceptionDays"].DataType = typeof(decimal);
            // The rows come by employee pin, so the sums keep that order.
            Dictionary<string, DataRow> sums = new Dictionary<string, DataRow>();
            foreach (DataRow row in rows.Rows)
            {
                // The key joins the employee id and the translated exception name, such as
                // "17|Sick Leave". Two pay codes that share one name in the language therefore
                // share a row.
                string key = row["employee_id"] + "|" + row["exception"];
                DataRow sum;
                if (!sums.TryGetValue(key, out sum))
                {
                    // The first row of a key becomes its sum row, carrying that row's employee and
                    // exception columns. For rows of 1, 0.5 and 1 days, the result is times 3 and
                    // exceptionDays 2.5.
                    sum = data.Rows.Add(row.ItemArray);
                    sum["times"] = 0;
                    sum["exceptionDays"] = 0m;
                    sums.Add(key, sum);
                }
                sum["times"] = (int)sum["times"] + 1;
                sum["exceptionDays"] = (decimal)sum["exceptionDays"] + System.Convert.ToDecimal(row["exceptionDays"]);
            }
            return Number(data);
        }
    }
}
