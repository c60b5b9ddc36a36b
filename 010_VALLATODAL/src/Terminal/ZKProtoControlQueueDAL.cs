/*
 * Data access for ZKProtoControlQueue entities, relying entirely on inherited BaseDAL operations.
 */
namespace VALLATO.DAL.Terminal
{
    using VALLATO.DAL.Base;
    using VALLATO.Entities.Terminals;

    public class ZKProtoControlQueueDAL : BaseDAL<ZKProtoControlQueue>
    {
    }
}
