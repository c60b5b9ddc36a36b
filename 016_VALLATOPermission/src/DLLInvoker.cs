/*
 * Declares the native license library's entry points: one checks a serial and writes a key into a
 * caller's byte buffer, and the other fills integer license fields by reference.
 */
using System.Runtime.InteropServices;

namespace VALLATO.Permission
{
    public class DLLInvoker
    {
        public const string DLLNAME = "checkzklic.dll";
        [DllImport(DLLNAME, EntryPoint = "ZKCheckLicense")]
        public static extern int ZKCheckLicense(string license, int lenght, ref byte upk);

        [DllImport(DLLNAME, EntryPoint = "ZKGetLicenseInfo")]
        public static extern int ZKGetLicenseInfo(string UPK, int UPKLength, ref int LicenseID, ref int Major, ref int Minor, ref int LicenseType,
            ref int LimitNumberOfDays, ref int Module, ref int CountModule, ref int ProductCode);




    }
}
