/*
 * Company data access; all behaviour is inherited from BaseDAL<Company>, with no added members.
 */
using VALLATO.Entities.HR;
using NHibernate;
using NHibernate.Criterion;
using VALLATO.DAL.Base;
namespace VALLATO.DAL.HR
{
    public class CompanyDAL:BaseDAL<Company>
    {
    }
}
