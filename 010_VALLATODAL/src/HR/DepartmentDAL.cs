/*
 * Department data access that adds DeleteDepartment, a named wrapper returning BaseDAL's Delete
 * result unchanged.
 */
using VALLATO.Entities.HR;
using NHibernate;
using NHibernate.Criterion;
using VALLATO.DAL.Base;

namespace VALLATO.DAL.HR
{
    public class DepartmentDAL:BaseDAL<Department>
    {
        public bool DeleteDepartment(Department department)
        {
            return base.Delete(department);
        }
    }
}
