using System;
using VALLATO.Entities.HR;


namespace VALLATO.Entities.Salary
{
    /// <summary>
    /// A salary revision for one employee, taking effect from effectiveDate. Most amounts have a
    /// flag beside them: calculateOT with OTPerHour, and calTDS, calPT, calLOP, calESIC and calPF
    /// with their amounts. employerESIC and employerPF have no flag. This class does not decide how
    /// a flag and its amount interact; that is up to the code that reads them. roundRule is kept as
    /// an int code. otherEarling and otherDeductalbe are raw bytes, like the payslip's earnings and
    /// deductions. The floating flags are stored alongside them with no rule attached here.
    /// </summary>
    [Serializable()]
    public class SalaryIncrement
    {
        /// <summary>
        /// id
        /// </summary>
        public virtual int id { get; set; }

        /// <summary>
        /// employee
        /// </summary>
        public virtual Employee employee { get; set; }

        /// <summary>
        /// effectiveDate
        /// </summary>
        public virtual DateTime effectiveDate { get; set; }

        /// <summary>
        /// AnnualCTC
        /// </summary>
        public virtual decimal AnnualCTC { get; set; }

        /// <summary>
        /// basic
        /// </summary>
        public virtual decimal basic { get; set; }

        /// <summary>
        /// HRA
        /// </summary>
        public virtual decimal HRA { get; set; }

        /// <summary>
        /// calculateOT
        /// </summary>
        public virtual bool calculateOT { get; set; }

        /// <summary>
        /// OTPerHour
        /// </summary>
        public virtual decimal OTPerHour { get; set; }

        /// <summary>
        /// DA
        /// </summary>
        public virtual decimal DA { get; set; }

        /// <summary>
        /// Conveyance
        /// </summary>
        public virtual decimal Conveyance { get; set; }

        /// <summary>
        /// calTDS
        /// </summary>
        public virtual bool calTDS { get; set; }

        /// <summary>
        /// TDS
        /// </summary>
        public virtual decimal TDS { get; set; }

        /// <summary>
        /// calPT
        /// </summary>
        public virtual bool calPT { get; set; }

        /// <summary>
        /// PT
        /// </summary>
        public virtual decimal PT { get; set; }

        /// <summary>
        /// calLOP
        /// </summary>
        public virtual bool calLOP { get; set; }

        /// <summary>
        /// LOP
        /// </summary>
        public virtual decimal LOP { get; set; }

        /// <summary>
        /// calESIC
        /// </summary>
        public virtual bool calESIC { get; set; }

        /// <summary>
        /// ESIC
        /// </summary>
        public virtual decimal ESIC { get; set; }

        /// <summary>
        /// calPF
        /// </summary>
        public virtual bool calPF { get; set; }

        /// <summary>
        /// PF
        /// </summary>
        public virtual decimal PF { get; set; }

        /// <summary>
        /// employerESIC
        /// </summary>
        public virtual decimal employerESIC { get; set; }

        /// <summary>
        /// employerPF
        /// </summary>
        public virtual decimal employerPF { get; set; }

        /// <summary>
        /// roundRule
        /// </summary>
        public virtual int roundRule { get; set; }

        /// <summary>
        /// floatingPF
        /// </summary>
        public virtual bool floatingPF { get; set; }

        /// <summary>
        /// floatingPT
        /// </summary>
        public virtual bool floatingPT { get; set; }

        /// <summary>
        /// floatingESIC
        /// </summary>
        public virtual bool floatingESIC { get; set; }

        /// <summary>
        /// otherEarling
        /// </summary>
        public virtual byte[] otherEarling { get; set; }

        /// <summary>
        /// otherDeductalbe
        /// </summary>
        public virtual byte[] otherDeductalbe { get; set; }
    }
}
