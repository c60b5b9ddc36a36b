/*
 * Packed record with a 6-byte header (Size, PIN, FingerID, Valid) followed by a 602-byte template,
 * 608 bytes total. Template must stay 602 long.
 */
using System.Runtime.InteropServices;

namespace VALLATO.Entities.Terminals
{
    /// <summary>
    /// 一代指纹模板
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class Templates9
    {
        public ushort Size;
        public ushort PIN;
        public byte FingerID;
        public byte Valid;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 602)]
        public byte[] Template = new byte[602] ;
    }
}
