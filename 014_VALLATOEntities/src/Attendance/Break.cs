/*
 * Describes one break of a shift, with its start, end, advance and delay times, automatic
 * deduction and early and over counting settings, and defines value equality over all of them.
 * Nothing here links a flag to its minutes or paycode field, so each is stored and compared on its
 * own.
 */
using System;
using VALLATO.Global.Utilities;

namespace VALLATO.Entities.Attendance
{
    [Serializable]
    public class Break : IEquatable<Break>
    {
        public virtual int id { get; set; }

        public virtual int break_id { get; set; }

        public virtual string break_name { get; set; }

        public virtual DateTime break_start { get; set; }

        public virtual DateTime break_end { get; set; }

        public virtual DateTime break_advance { get; set; }

        public virtual DateTime break_delay { get; set; }

        public virtual bool break_autodeduct { get; set; }

        public virtual int break_deductminute { get; set; }

        public virtual bool break_needcheck { get; set; }

        public virtual bool break_earlycount { get; set; }

        public virtual int break_earlyminutes { get; set; }

        public virtual int break_earlycount_paycode { get; set; }

        public virtual bool break_overcount { get; set; }

        public virtual int break_overminutes { get; set; }

        public virtual int break_overcount_paycode { get; set; }

        public virtual bool Equals(Break other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Every field takes part, the name through SerializationHelper.CompareString and the
            // four times as whole DateTime values, so two breaks with the same id but any other
            // difference are unequal.
            return id == other.id
                && break_id == other.break_id
                && SerializationHelper.CompareString(break_name, other.break_name)
                && break_start == other.break_start
                && break_end == other.break_end
                && break_advance == other.break_advance
                && break_delay == other.break_delay
                && break_autodeduct == other.break_autodeduct
                && break_deductminute == other.break_deductminute
                && break_needcheck == other.break_needcheck
                && break_earlycount == other.break_earlycount
                && break_earlyminutes == other.break_earlyminutes
                && break_earlycount_paycode == other.break_earlycount_paycode
                && break_overcount == other.break_overcount
                && break_overminutes == other.break_overminutes
                && break_overcount_paycode == other.break_overcount_paycode;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Break);
        }

        public override int GetHashCode()
        {
            // Hashing by id alone stays consistent with Equals, since equal breaks always share an
            // id; breaks that differ only in other fields land in the same bucket.
            return id.GetHashCode();
        }
    }
}
