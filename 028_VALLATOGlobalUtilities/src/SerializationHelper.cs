/*
 * Copies objects by writing them to bytes with BinaryFormatter and reading them back, and compares
 * texts and byte arrays with null counted as empty.
 */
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

        /// <summary>
        /// The copy shares no objects with the original; every object reached must be serializable,
        /// or Serialize throws.
        /// </summary>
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

        /// <summary>
        /// Missing bytes and none compare equal.
        /// </summary>
        public static bool CompareBytes(byte[] a, byte[] b)
        {
            // Null or empty on the left equals only null or empty on the right.
            if (a == null || a.Length == 0)
                return b == null || b.Length == 0;
            // Different lengths can never match; this also covers an empty right-hand array.
            if (b == null || a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i])
                    return false;
            return true;
        }
    }
}
