/*
 * Treats two employees as equal when their ids match and hashes on the id, so Distinct and similar
 * LINQ calls collapse repeated employee ids.
 */
using System.Collections.Generic;
using System.Collections;
using VALLATO.Entities.HR;

namespace VALLATO.BLL.HR
{
    public class EmployeeCompare : IEqualityComparer<Employee>
    {
        #region IEqualityComparer Members

        public bool Equals(Employee x, Employee y)
        {
            return (x.id == y.id);
        }

        public int GetHashCode(Employee emp)
        {
            return emp.id.GetHashCode();
        }

        #endregion
    }
}
