/*
 * Holds one configuration record: an ID, a type code and raw data bytes.
 */
namespace VALLATO.Entities.System
{
    public class Config
    { 
        public virtual int ID { get; set; }

        public virtual short ConfigType { get; set; }

        public virtual byte[] Data { get; set; }
    }
}
