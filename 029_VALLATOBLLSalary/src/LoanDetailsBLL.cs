using System;
using System.Collections.Generic;
using VALLATO.DAL.Base;
using VALLATO.Entities.Salary;
using VALLATO.Log;

namespace VALLATO.BLL.Salary
{
    /// <summary>
    /// Loans granted to employees (salary_loandetails).
    /// </summary>
    public class LoanDetailsBLL
    {
        private readonly BaseDAL<LoanDetails> loanDetailsDAL;

        public LoanDetailsBLL()
        {
            loanDetailsDAL = new BaseDAL<LoanDetails>();
        }

        /// <summary>
        /// All loans with their employee loaded. Errors reach the caller (TransferData).
        /// </summary>
        public List<LoanDetails> getAll()
        {
            return new List<LoanDetails>(loanDetailsDAL.GetEntities(
                " select l from LoanDetails l left join fetch l.empId order by l.id"));
        }

        /// <summary>
        /// Inserts the loans; each gets its new id, which TransferData relies on to link the
        /// repayments copied next.
        /// </summary>
        public bool BatchAddLoanDetails(List<object> list)
        {
            try
            {
                return loanDetailsDAL.BatchAddEntity(list);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }
    }
}
