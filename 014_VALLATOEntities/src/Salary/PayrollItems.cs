using System;
using VALLATO.Global.Utilities;

namespace VALLATO.Entities.Salary
{
    /// <summary>
    /// Class used for managing Payroll Items
    /// </summary>
    [Serializable()]
    public class PayrollItems : IEquatable<PayrollItems>
    {
        /// <summary>
        /// id
        /// </summary>
        public virtual int id { get; set; }

        /// <summary>
        /// itemCode
        /// </summary>
        public virtual int itemCode { get; set; }

        /// <summary>
        /// itemDesc
        /// </summary>
        public virtual string itemDesc { get; set; }

        /// <summary>
        /// calculateType
        /// </summary>
        public virtual int calculateType { get; set; }

        /// <summary>
        /// cmpPay
        /// </summary>
        public virtual decimal cmpPay { get; set; }

        /// <summary>
        /// empPay
        /// </summary>
        public virtual decimal empPay { get; set; }

        /// <summary>
        /// cmpFormula
        /// </summary>
        public virtual string cmpFormula { get; set; }

        /// <summary>
        /// empFormula
        /// </summary>
        public virtual string empFormula { get; set; }

        /// <summary>
        /// remark
        /// </summary>
        public virtual string remark { get; set; }


        /// <summary>
        /// Items are equal when itemCode, calculateType and both formulas match. id, itemDesc,
        /// cmpPay, empPay and remark are ignored. e is dereferenced directly, so passing null
        /// throws.
        /// </summary>
        public bool Equals(PayrollItems e)
        {
            bool IsEqual = false;

            if (itemCode == e.itemCode)
            {
                if (calculateType == e.calculateType)
                {
                    if (SerializationHelper.CompareString(cmpFormula, e.cmpFormula) && SerializationHelper.CompareString(empFormula, e.empFormula))
                    {
                        IsEqual = true;
                    }
                }
            }

            return IsEqual;
        }

    }
}
