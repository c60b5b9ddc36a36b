using System;
using VALLATO.Entities.HR;


namespace VALLATO.Entities.Salary
{
    /// <summary>
    /// One reimbursement claim by an employee. investType and spendingReason are stored as int
    /// codes, and approvedBy is an int rather than an Employee reference like empId. Nothing here
    /// keeps isApproved and approvedBy consistent with each other.
    /// </summary>
    [Serializable()]
    public class ReimbursementDetails
    {
        /// <summary>
        /// id
        /// </summary>
        public virtual int id { get; set; }

        /// <summary>
        /// empId
        /// </summary>
        public virtual Employee empId { get; set; }

        /// <summary>
        /// investType
        /// </summary>
        public virtual int investType { get; set; }

        /// <summary>
        /// isApproved
        /// </summary>
        public virtual bool isApproved { get; set; }

        /// <summary>
        /// date
        /// </summary>
        public virtual DateTime date { get; set; }

        /// <summary>
        /// spendingReason
        /// </summary>
        public virtual int spendingReason { get; set; }

        /// <summary>
        /// approvedBy
        /// </summary>
        public virtual int approvedBy { get; set; }

        /// <summary>
        /// inovice
        /// </summary>
        public virtual string inovice { get; set; }

        /// <summary>
        /// amount
        /// </summary>
        public virtual decimal amount { get; set; }

        /// <summary>
        /// remarks
        /// </summary>
        public virtual string remarks { get; set; }
    }
}
