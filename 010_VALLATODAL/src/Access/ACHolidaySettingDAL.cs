/*
 * ACHolidaySetting data access; all behaviour is inherited from BaseDAL, with no added members.
 */
using NHibernate;
using NHibernate.Criterion;
using VALLATO.Entities.Access;
using VALLATO.DAL.Base;


namespace VALLATO.DAL.Access
{
    public class ACHolidaySettingDAL:BaseDAL<ACHolidaySetting>
    {
    }
}
