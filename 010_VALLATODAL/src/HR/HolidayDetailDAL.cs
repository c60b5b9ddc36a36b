/*
 * Data access for HolidayDetails entities, inherited from BaseDAL with no additions.
 */
using VALLATO.DAL.Base;
using VALLATO.Entities.HR;

namespace VALLATO.DAL.HR
{
    public class HolidayDetailDAL : BaseDAL<HolidayDetails>
    {
    }
}
