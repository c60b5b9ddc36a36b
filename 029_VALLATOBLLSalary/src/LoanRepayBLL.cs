using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL.Base;
using VALLATO.Entities.Salary;
using VALLATO.Log;

namespace VALLATO.BLL.Salary
{
    /// <summary>
    /// Loan repayments (salary_loanrepayment). A repayment row carries no date of its own, so the
    /// month it is deducted in follows from its loan: a loan's repayments, in the order they
    /// were stored, fall one per month from the month after LoanDetails.loanDate on.
    /// </summary>
    public class LoanRepayBLL
    {
        private readonly BaseDAL<LoanRepayment> loanRepaymentDAL;

        public LoanRepayBLL()
        {
            loanRepaymentDAL = new BaseDAL<LoanRepayment>();
        }

        /// <summary>
        /// The repayments due in the month (month "1".."12", year "yyyy"), with loan and employee
        /// loaded. Empty when the month is not valid or the query fails.
        /// </summary>
        public List<LoanRepayment> getRepaymentByMonth(string month, string year)
        {
            List<LoanRepayment> result = new List<LoanRepayment>();
            try
            {
                DateTime monthStart = new DateTime(int.Parse(year.Trim()), int.Parse(month.Trim()), 1);
                const string hql = " select r from LoanRepayment r join fetch r.loanId l join fetch l.empId e"
                                 + " where l.loanDate<:monthStart order by l.id, r.id";
                Hashtable ht = new Hashtable();
                ht.Add("monthStart", monthStart);
                IList<LoanRepayment> repayments = loanRepaymentDAL.GetEntities(hql, ht);
                foreach (var loan in repayments.GroupBy(r => r.loanId.id))
                {
                    int index = 0;
                    foreach (LoanRepayment repayment in loan)
                    {
                        DateTime loanMonth = new DateTime(repayment.loanId.loanDate.Year, repayment.loanId.loanDate.Month, 1);
                        index++;
                        if (loanMonth.AddMonths(index) == monthStart)
                        {
                            result.Add(repayment);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                result.Clear();
            }
            return result;
        }

        /// <summary>
        /// All repayments with loan and employee loaded. Errors reach the caller (TransferData).
        /// </summary>
        public List<LoanRepayment> getAllRepayment()
        {
            return new List<LoanRepayment>(loanRepaymentDAL.GetEntities(
                " select r from LoanRepayment r left join fetch r.loanId l left join fetch l.empId order by r.id"));
        }

        public bool batchAddLoanRepayment(List<object> list)
        {
            try
            {
                return loanRepaymentDAL.BatchAddEntity(list);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }
    }
}
