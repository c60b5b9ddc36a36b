/*
 * Data access for Menu entities, inherited from BaseDAL with no additions.
 */
using VALLATO.DAL.Base;
using VALLATO.Entities.System;

namespace VALLATO.DAL.System
{
    public class MenuDAL : BaseDAL<Menu>
    {
    }
}
