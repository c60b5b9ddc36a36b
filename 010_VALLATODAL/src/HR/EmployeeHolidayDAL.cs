/*
 * EmployeeHoliday data access; all behaviour is inherited from BaseDAL, with no added members.
 */
using VALLATO.Entities.HR;
using NHibernate;
using NHibernate.Criterion;
using VALLATO.DAL.Base;


namespace VALLATO.DAL.HR
{
    public class EmployeeHolidayDAL : BaseDAL<EmployeeHoliday>
    {
    }
}
