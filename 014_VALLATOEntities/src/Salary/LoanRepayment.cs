/*
 * Records one installment amount repaid against a loan, which loanId holds as the LoanDetails
 * object.
 */
using System;

namespace VALLATO.Entities.Salary
{
    [Serializable]
    public class LoanRepayment
    {
        public virtual int id { get; set; }

        public virtual LoanDetails loanId { get; set; }

        public virtual decimal installmentAmount { get; set; }
    }
}
