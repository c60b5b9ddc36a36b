/*
 * Data access for ACTimezone entities, inherited from BaseDAL with no additions.
 */
using VALLATO.DAL.Base;
using VALLATO.Entities.Access;

namespace VALLATO.DAL.Access
{
    public class ACTimezoneDAL : BaseDAL<ACTimezone>
    {
    }
}
