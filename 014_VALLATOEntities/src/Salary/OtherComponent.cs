using System;
using VALLATO.Entities.HR;


namespace VALLATO.Entities.Salary
{
    /// <summary>
    /// Oher Details in Earning and deduction
    /// </summary>
    [Serializable()]
    public class OtherComponent
    {
        public string otherType { get; set; }

        /// <summary>
        /// PaylsipRecords.CalculateOther sums this value as given, sign included. otherType and
        /// otherRemark are not read there.
        /// </summary>
        public decimal otherAmount { get; set; }

        public string otherRemark { get; set; }
    }
}
