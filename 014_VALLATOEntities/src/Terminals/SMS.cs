/*
 * Packed message record: 1+2+2+2+4 = 11 header bytes, then a fixed 61-byte Content, 72 bytes
 * total. Content must keep its 61-byte length.
 */
using System.Runtime.InteropServices;

namespace VALLATO.Entities.Terminals
{
    /// <summary>
    /// 用户短信
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SMS
    {
        public byte Tag;
        public ushort ID;
        public ushort ValidMinutes;
        public ushort Reserved;
        public uint StartTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] Content = new byte[61];

    }
}
