/*
 * Same 11-byte packed header as SMS, but with a 321-byte Content, so 332 bytes in all. Content
 * must stay 321 bytes long to fill that fixed size.
 */
using System.Runtime.InteropServices;

namespace VALLATO.Entities.Terminals
{
    /// <summary>
    /// 一代的短信
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SSR_SMS
    {
        public byte Tag;
        public ushort ID;
        public ushort ValidMinutes;
        public ushort Reserved;
        public uint StartTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 321)]
        public byte[] Content = new byte[321];
    }
}
