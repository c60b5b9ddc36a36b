using System;
using System.Collections.Generic;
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
    /// Loans (SalaryReport_11): each loan of the chosen employees given before the end of the From
    /// date's month, with its amount (the sum of its installments) and the installment due in that
    /// month, as the month's pay slip deducts it.
    /// </summary>
    public class LoanDetailsReport : PaySlipTableReport
    {
        public LoanDetailsReport()
            : base(new[,] { { "TipDate", "loanDate" } }, new[,] { { "TipLoan", "amount" }, { "TipInstallment", "installment" } })
        {
        }

        public override object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            DateTime from = Convert.ToDateTime(templateEntity.FormDate);
            DateTime nextMonth = new DateTime(from.Year, from.Month, 1).AddMonths(1);
            LoanRepayBLL repayBLL = new LoanRepayBLL();
            List<LoanRepayment> installments = repayBLL.getAllRepayment();
            List<LoanRepayment> due = repayBLL.getRepaymentByMonth(from.Month.ToString(), from.Year.ToString());
            Func<Employee, bool> chosen = Chosen(templateEntity);
            DataTable data = NewData("loanDate", "amount", "installment");
            foreach (LoanDetails loan in new LoanDetailsBLL().getAll().Where(l => chosen(l.empId) && l.loanDate < nextMonth).OrderBy(l => l.loanDate))
            {
                AddRow(data, loan.empId, ReportDateTimeFormat.GetReportDateString(loan.loanDate),
                    installments.Where(r => r.loanId.id == loan.id).Sum(r => r.installmentAmount),
                    due.Where(r => r.loanId.id == loan.id).Sum(r => r.installmentAmount));
            }
            return Number(InDepartmentOrder(data));
        }
    }
}
