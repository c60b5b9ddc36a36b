/*
 * Data access for Message entities, inherited from BaseDAL with no additions.
 */
using VALLATO.DAL.Base;
using VALLATO.Entities.Terminals;

namespace VALLATO.DAL.Terminal
{
    public class MessageDAL : BaseDAL<Message>
    {
    }
}
