/*
 * UserACPrivilege data access; all behaviour is inherited from BaseDAL, with no added members.
 */
using VALLATO.Entities.Access;
using VALLATO.DAL.Base;
using NHibernate;
using NHibernate.Criterion;

namespace VALLATO.DAL.Access
{
    public class UserACPrivilegeDAL : BaseDAL<UserACPrivilege>
    {
    }
}
