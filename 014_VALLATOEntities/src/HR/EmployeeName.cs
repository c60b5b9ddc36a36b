using System;

namespace VALLATO.Entities.HR
{
    /// <summary>
    /// Component of Employee (columns emp_firstname, emp_lastname).
    /// </summary>
    [Serializable]
    public class EmployeeName
    {
        public virtual string emp_firstname { get; set; }

        public virtual string emp_lastname { get; set; }

        /// <summary>
        /// The first name alone when there is no last name, otherwise "first.last".
        /// </summary>
        public virtual string Fullname
        {
            get
            {
                if (string.IsNullOrEmpty(emp_lastname))
                    return emp_firstname;
                return emp_firstname + "." + emp_lastname;
            }
        }

        public override string ToString()
        {
            return Fullname;
        }
    }
}
