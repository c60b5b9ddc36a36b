/*
 * Holds a company's identity, contact details, logo and pay cycle, with child lists of
 * departments, holidays, pay classes and attendance rules. Equals compares id and the scalar
 * fields, using SerializationHelper for strings and the logo bytes, but not the child lists, so
 * two copies with different departments still compare equal. GetHashCode uses id alone, which
 * stays consistent with Equals because equal objects share an id.
 */
using System;
using System.Collections.Generic;
using VALLATO.Global.Utilities;

namespace VALLATO.Entities.HR
{
    /// <summary>
    /// A company with its pay cycle, rules and holidays. Equals compares the edited fields (ChangedData).
    /// </summary>
    [Serializable]
    public class Company : IEquatable<Company>
    {
        public virtual int id { get; set; }

        public virtual string cmp_code { get; set; }

        public virtual string cmp_name { get; set; }

        public virtual int cmp_operationmode { get; set; }

        public virtual string cmp_address1 { get; set; }

        public virtual string cmp_address2 { get; set; }

        public virtual string cmp_city { get; set; }

        public virtual string cmp_state { get; set; }

        public virtual string cmp_country { get; set; }

        public virtual string cmp_postal { get; set; }

        public virtual string cmp_phone { get; set; }

        public virtual string cmp_fax { get; set; }

        public virtual string cmp_email { get; set; }

        public virtual string cmp_website { get; set; }

        public virtual byte[] cmp_logo { get; set; }

        public virtual bool cmp_showlogoInreport { get; set; }

        // 0 = monthly.
        public virtual int cmp_paycycle { get; set; }

        public virtual int cmp_startfrom { get; set; }

        /// <summary>
        /// The lists start empty so a new company can be filled without a null check.
        /// </summary>
        public virtual IList<Department> departmentList { get; set; } = new List<Department>();

        public virtual IList<HolidayDetails> holidayList { get; set; } = new List<HolidayDetails>();

        public virtual IList<Payclass> payclassList { get; set; } = new List<Payclass>();

        public virtual IList<AttendanceRule> attendanceRuleList { get; set; } = new List<AttendanceRule>();

        public virtual bool Equals(Company other)
        {
            // A null argument is never equal; this test comes before any field of other is read,
            // so the comparison cannot throw on null.
            if (ReferenceEquals(other, null))
                return false;
            // The same instance is equal without walking the fields.
            if (ReferenceEquals(this, other))
                return true;
            // && stops at the first differing field. A new scalar field added to Company must also
            // be added to this chain, or an edit to it will not make two copies unequal.
            return id == other.id
                && SerializationHelper.CompareString(cmp_code, other.cmp_code)
                && SerializationHelper.CompareString(cmp_name, other.cmp_name)
                && cmp_operationmode == other.cmp_operationmode
                && SerializationHelper.CompareString(cmp_address1, other.cmp_address1)
                && SerializationHelper.CompareString(cmp_address2, other.cmp_address2)
                && SerializationHelper.CompareString(cmp_city, other.cmp_city)
                && SerializationHelper.CompareString(cmp_state, other.cmp_state)
                && SerializationHelper.CompareString(cmp_country, other.cmp_country)
                && SerializationHelper.CompareString(cmp_postal, other.cmp_postal)
                && SerializationHelper.CompareString(cmp_phone, other.cmp_phone)
                && SerializationHelper.CompareString(cmp_fax, other.cmp_fax)
                && SerializationHelper.CompareString(cmp_email, other.cmp_email)
                && SerializationHelper.CompareString(cmp_website, other.cmp_website)
                && SerializationHelper.CompareBytes(cmp_logo, other.cmp_logo)
                && cmp_showlogoInreport == other.cmp_showlogoInreport
                && cmp_paycycle == other.cmp_paycycle
                && cmp_startfrom == other.cmp_startfrom;
        }

        public override bool Equals(object obj)
        {
            // The as cast turns any non-Company argument into null, which the typed overload
            // reports as not equal.
            return Equals(obj as Company);
        }

        public override int GetHashCode()
        {
            // Hashing on id alone means that changing id while the object is a key in a hashed
            // collection makes it unfindable there.
            return id.GetHashCode();
        }
    }
}
