/*
 * Stores an employee's payment type, bank and statutory numbers, linked back to the owning
 * Employee. Equals compares id, paymentType and each string field through
 * SerializationHelper.CompareString, but not the employee link; GetHashCode uses id alone, which
 * equal objects share.
 */
using System;
using VALLATO.Global.Utilities;

namespace VALLATO.Entities.HR
{
    /// <summary>
    /// Payment and statutory numbers of an employee. Equals compares the stored fields (ChangedData).
    /// </summary>
    [Serializable]
    public class EmpSalaryInfo : IEquatable<EmpSalaryInfo>
    {
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual int paymentType { get; set; }

        public virtual string bank { get; set; }

        public virtual string ESICNumber { get; set; }

        public virtual string PANCardNumber { get; set; }

        public virtual string BankACNumber { get; set; }

        public virtual string IFSECode { get; set; }

        public virtual string PFNumber { get; set; }

        public virtual string PFScheme { get; set; }

        public virtual bool Equals(EmpSalaryInfo other)
        {
            // A null argument is never equal; it is tested before any field of other is read.
            if (ReferenceEquals(other, null))
                return false;
            // The same instance is equal without comparing fields.
            if (ReferenceEquals(this, other))
                return true;
            // A new stored field must be added to this chain, or a change to it will not count as
            // a difference.
            return id == other.id
                && paymentType == other.paymentType
                && SerializationHelper.CompareString(bank, other.bank)
                && SerializationHelper.CompareString(ESICNumber, other.ESICNumber)
                && SerializationHelper.CompareString(PANCardNumber, other.PANCardNumber)
                && SerializationHelper.CompareString(BankACNumber, other.BankACNumber)
                && SerializationHelper.CompareString(IFSECode, other.IFSECode)
                && SerializationHelper.CompareString(PFNumber, other.PFNumber)
                && SerializationHelper.CompareString(PFScheme, other.PFScheme);
        }

        public override bool Equals(object obj)
        {
            // A non-EmpSalaryInfo argument becomes null through as and so compares unequal.
            return Equals(obj as EmpSalaryInfo);
        }

        public override int GetHashCode()
        {
            // Hashing on id alone means changing id while the object sits in a hashed collection
            // loses it there.
            return id.GetHashCode();
        }
    }
}
