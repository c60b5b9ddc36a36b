/*
 * Data access for Config entities, inherited from BaseDAL with no additions.
 */
using VALLATO.DAL.Base;
using VALLATO.Entities.System;

namespace VALLATO.DAL.System
{
    public class ConfigDAL : BaseDAL<Config>
    {
    }
}
