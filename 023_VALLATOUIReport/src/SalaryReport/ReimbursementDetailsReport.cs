/*
 * Builds the reimbursement table. The claims of the From-To period are fetched, and only those of
 * employees the template's selection accepts are kept. Each kept claim becomes one row of date,
 * inovice, remarks and amount. The table then passes through InDepartmentOrder and then Number
 * before it is returned.
 */
using System;
using System.Data;
using System.Linq;
using VALLATO.BLL.Salary;
using VALLATO.Entities.HR;
using VALLATO.Entities.Report;
using VALLATO.Entities.Salary;
using VALLATO.Global.Utilities;

namespace VALLATO.UI.Report.SalaryReport
{
    /// <summary>
    /// Reimbursements (SalaryReport_12): the approved claims of the chosen employees dated in the
    /// From-To range, the ones a pay slip of that period pays back.
    /// </summary>
    public class ReimbursementDetailsReport : PaySlipTableReport
    {
        /// <summary>
        /// The second name of each pair matches a column that NewData creates in GetReportData, and
        /// the amount column is passed apart from the text columns.
        /// </summary>
        public ReimbursementDetailsReport()
            : base(new[,] { { "TipDate", "date" }, { "TipInvoice", "inovice" }, { "TipRemarks", "remarks" } }, new[,] { { "TipReimburseAmount", "amount" } })
        {
        }

        public override object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            Func<Employee, bool> chosen = Chosen(templateEntity);
            DataTable data = NewData("date", "inovice", "remarks", "amount");
            foreach (ReimbursementDetails claim in new ReimbursementBLL().GetReimbursesByPeriod(Convert.ToDateTime(templateEntity.FormDate), Convert.ToDateTime(templateEntity.ToDate)).Where(c => chosen(c.empId)))
            {
                AddRow(data, claim.empId, ReportDateTimeFormat.GetReportDateString(claim.date), claim.inovice, claim.remarks, claim.amount);
            }
            return Number(InDepartmentOrder(data));
        }

        protected override string Period(dynamic paramters)
        {
            // paramters is dynamic, so fromDate and toDate are bound at run time, and the From and
            // To labels are read with empty defaults.
            return string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom", ""), ReportDateTimeFormat.GetReportDateString(paramters.fromDate), crm.GetString("TipTo", ""), ReportDateTimeFormat.GetReportDateString(paramters.toDate));
        }
    }
}
