/*
 * Fixed byte layout of one face template record, packed with no padding: 2+2+1+1+2+4+4 = 16 header
 * bytes, then the 2560-byte Face array, 2576 bytes in all. Face must keep its SizeConst length to
 * marshal.
 */
using System;
using System.Runtime.InteropServices;

namespace VALLATO.Entities.Terminals
{
    /// <summary>
    /// 人脸模板
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class FaceTmp
    {
        public ushort Size;
        public ushort PIN;  // 与指纹保持一致
        public byte FaceID; // 与指纹保持一致
        public byte Valid;  // 与指纹保持一致
        public ushort Reserve;
        public UInt32 ActiveTime;// 激活时间（方式为UTC时间，等于PHP或JAVA的时间戳）
        public UInt32 VfCount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2560)] // 2.5K的模板数据
        public byte[] Face = new byte[2560];
    }
}
