using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace VALLATO.Global.Utilities
{
    public static class SerializationHelper
    {
        public static byte[] SerializeToBytes(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object DeserializeFromBytes(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }

        public static object DeepClone(this object obj)
        {
            return DeserializeFromBytes(SerializeToBytes(obj));
        }

        /// <summary>
        /// A missing text and an empty one compare equal.
        /// </summary>
        public static bool CompareString(string a, string b)
        {
            return (a ?? string.Empty) == (b ?? string.Empty);
        }
    }
}
