/*
 * Shift data access; all behaviour is inherited from BaseDAL<Shift>, with no added members.
 */
using VALLATO.Entities.Attendance;
using NHibernate;
using NHibernate.Criterion;
using VALLATO.DAL.Base;



namespace VALLATO.DAL.Attendance
{
    public class ShiftDAL : BaseDAL<Shift>
    {
    }
}
