/*
 * Packed 6-byte header of Size, PIN, FingerID and Valid (2+2+1+1 bytes), the same leading fields
 * as Templates9 without the template bytes.
 */
using System.Runtime.InteropServices;

namespace VALLATO.Entities.Terminals
{
    /// <summary>
    /// 九代指纹模板文件头
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class Tmp10Header
    {
        public ushort Size;
        public ushort PIN;
        public byte FingerID;
        public byte Valid;
    }
}
