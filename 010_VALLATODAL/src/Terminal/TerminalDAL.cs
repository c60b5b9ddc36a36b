/*
 * Data access for Terminal entities, qualified because this namespace is also Terminal.
 */
using VALLATO.DAL.Base;
using VALLATO.Entities.Terminals;

namespace VALLATO.DAL.Terminal
{
    public class TerminalDAL : BaseDAL<Entities.Terminals.Terminal>
    {
    }
}
