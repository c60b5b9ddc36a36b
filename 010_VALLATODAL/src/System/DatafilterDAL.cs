/*
 * Data access for Datafilter entities, inherited from BaseDAL with no additions.
 */
using VALLATO.DAL.Base;
using VALLATO.Entities.System;

namespace VALLATO.DAL.System
{
    public class DatafilterDAL : BaseDAL<Datafilter>
    {
    }
}
