/*
 * Data access for Message2Entity entities, inherited from BaseDAL with no additions.
 */
using VALLATO.DAL.Base;
using VALLATO.Entities.Terminals;

namespace VALLATO.DAL.Terminal
{
    public class Message2EntityDAL : BaseDAL<Message2Entity>
    {
    }
}
