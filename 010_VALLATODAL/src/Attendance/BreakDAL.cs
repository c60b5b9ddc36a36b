/*
 * Break data access; all behaviour is inherited from BaseDAL<Break>, with no added members.
 */
using NHibernate;
using VALLATO.Entities.Attendance;
using VALLATO.DAL.Base;

namespace VALLATO.DAL.Attendance
{
    public class BreakDAL : BaseDAL<Break>
    {
    }
}
