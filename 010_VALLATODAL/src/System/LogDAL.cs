using VALLATO.DAL.Base;
using VALLATO.Entities.System;

namespace VALLATO.DAL.System
{
    /// <summary>
    /// The type is qualified as Entities.System.Log to avoid a clash with the VALLATO.Log
    /// namespace.
    /// </summary>
    public class LogDAL : BaseDAL<Entities.System.Log>
    {
    }
}
