/*
 * Data access for TerminalEvent entities, inherited from BaseDAL with no additions.
 */
using VALLATO.DAL.Base;
using VALLATO.Entities.Terminals;

namespace VALLATO.DAL.Terminal
{
    public class TerminalEventDAL : BaseDAL<TerminalEvent>
    {
    }
}
