/*
 * Describes a department of a company, with a numeric code, a parent code, notification settings
 * and an optional shift. Identity is the id alone: Equals and GetHashCode both use it, so two
 * unsaved departments that both have id 0 compare equal.
 */
using System;
using VALLATO.Entities.Attendance;

namespace VALLATO.Entities.HR
{
    [Serializable]
    public class Department : IEquatable<Department>
    {
        public virtual int id { get; set; }

        public virtual int dept_code { get; set; }

        public virtual string dept_name { get; set; }

        public virtual int dept_parentcode { get; set; }

        public virtual int dept_operationmode { get; set; }

        // 1 = the default department.
        public virtual int defaultDepartment { get; set; }

        public virtual bool notify_enable { get; set; }

        public virtual string notify_destination { get; set; }

        public virtual Company company { get; set; }

        public virtual Shift shift { get; set; }

        public virtual bool Equals(Department other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Only id is compared, unlike Company and Employee, which compare their edited fields.
            return id == other.id;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Department);
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        public override string ToString()
        {
            // Display text is the name alone; a null name gives null.
            return dept_name;
        }
    }
}
