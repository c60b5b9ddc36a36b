/*
 * Gives random longs in an inclusive range, drawn from one shared Random, and the current Unix
 * time in whole seconds.
 */
using System;

namespace VALLATO.Global.Utilities
{
    public class ZKProtoCommon
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// A random id from min to max, both included.
        /// </summary>
        public static long Getlong(long min, long max)
        {
            byte[] buf = new byte[8];
            // Random is not thread-safe, so concurrent callers take turns on the shared instance.
            lock (random)
            {
                random.NextBytes(buf);
            }
            ulong range = (ulong)(max - min);
            ulong value = BitConverter.ToUInt64(buf, 0);
            // The full long range makes range + 1 wrap to zero, so the raw bits are returned;
            // otherwise, say min 5 and max 7, value % 3 yields 0..2, giving 5..7.
            return range == ulong.MaxValue ? (long)value : min + (long)(value % (range + 1));
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC.
        /// </summary>
        public static long GetStamp()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }
}
