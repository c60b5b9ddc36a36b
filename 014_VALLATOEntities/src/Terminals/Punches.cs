/*
 * Holds one punch, linking an employee, a terminal and a time with the device codes, processing
 * flags and the fields an operator fills in when editing by hand. Equality and hashing use only
 * the employee id and the time. As a result, a set or dictionary of punches treats two records
 * from different terminals or with different ids as one when both of those values match.
 */
using System;
using VALLATO.Entities.HR;

namespace VALLATO.Entities.Terminals
{
    /// <summary>
    /// One attendance record. Equals compares employee id and punch_time (dedupe of downloads).
    /// </summary>
    [Serializable]
    public class Punches : IEquatable<Punches>
    {
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual Terminal terminal { get; set; }

        public virtual DateTime punch_time { get; set; }

        // "0" from a device, "1" entered by hand.
        public virtual string punch_type { get; set; }

        public virtual int workcode { get; set; }

        // 0 check-in, 1 check-out, ...
        public virtual int workstate { get; set; }

        public virtual int status { get; set; }

        public virtual int processed { get; set; }

        public virtual int attendance_event { get; set; }

        public virtual int login_combination { get; set; }

        public virtual string annotation { get; set; }

        public virtual string operators { get; set; }

        public virtual string operator_reason { get; set; }

        public virtual DateTime? operator_time { get; set; }

        public virtual long middleware_id { get; set; }

        public virtual bool Equals(Punches other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // A missing employee counts as id 0, so two punches without an employee at the same
            // time are equal, as is one whose employee has id 0.
            return (employee == null ? 0 : employee.id) == (other.employee == null ? 0 : other.employee.id)
                && punch_time == other.punch_time;
        }

        /// <summary>
        /// Object comparison goes through the typed Equals; an argument that is not a Punches
        /// becomes null there and gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as Punches);
        }

        public override int GetHashCode()
        {
            // XOR of the employee id and the time's hash uses the same two values as Equals, so
            // equal punches always hash alike; with no employee only the time's hash is left.
            return (employee == null ? 0 : employee.id) ^ punch_time.GetHashCode();
        }
    }
}
