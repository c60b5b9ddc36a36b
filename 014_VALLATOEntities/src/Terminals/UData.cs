/*
 * Packed 4-byte pairing of a PIN with an SmsID, both ushort.
 */
using System.Runtime.InteropServices;

namespace VALLATO.Entities.Terminals
{
    /// <summary>
    /// 短信收件人
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UData
    {
        public ushort PIN;
        public ushort SmsID;
    }
}
