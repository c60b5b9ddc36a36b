/*
 * Records one loan of an employee, held in empId as the Employee object, with its loan date.
 */
using System;
using VALLATO.Entities.HR;

namespace VALLATO.Entities.Salary
{
    [Serializable]
    public class LoanDetails
    {
        public virtual int id { get; set; }

        public virtual Employee empId { get; set; }

        public virtual DateTime loanDate { get; set; }
    }
}
