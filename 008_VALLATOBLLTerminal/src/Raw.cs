/*
 * Converts an object to and from a byte array matching its unmanaged (marshaled) layout, copying
 * through a temporary unmanaged buffer that each method allocates and then frees.
 */
using System;
using System.Runtime.InteropServices;

namespace VALLATO.BLL.Terminal
{
    public class Raw
    {
        public static Byte[] RawSerialize(object anything)
        {
            int rawsize = Marshal.SizeOf(anything);
            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            // Passes false because the fresh buffer holds no earlier structure whose contents
            // would need releasing.
            Marshal.StructureToPtr(anything, buffer, false);
            Byte[] rawdatas = new Byte[rawsize];
            Marshal.Copy(buffer, rawdatas, 0, rawsize);
            Marshal.FreeHGlobal(buffer);
            return rawdatas;
        }
        public static Object RawDeserialize(Byte[] rawdatas, Type anytype)
        {
            int rawsize = Marshal.SizeOf(anytype);
            // A shorter array yields null, and any bytes past the marshaled size are ignored.
            if (rawsize > rawdatas.Length)
                return null;
            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            Marshal.Copy(rawdatas, 0, buffer, rawsize);
            object retobj = Marshal.PtrToStructure(buffer, anytype);
            Marshal.FreeHGlobal(buffer);
            return retobj;
        }
    }
}
