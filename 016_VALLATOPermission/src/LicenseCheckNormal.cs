/*
 * Wraps the native calls in instance methods and defines the field holder they fill. Checking
 * writes a key into the caller's buffer, and reading info writes each LicenseInfo field through a
 * reference.
 */
namespace VALLATO.Permission
{
    public class LicenseCheckNormal
    {
        public int CheckLicense(string license, int licenseLen, ref byte upk)
        {
            return DLLInvoker.ZKCheckLicense(license, licenseLen, ref upk);
        }


        public int GetLicenseInfo(string UPK, ref LicenseInfo info)
        {
            // UPK.Length is sent as the length argument, so a null UPK throws here before the
            // native call runs.
            return DLLInvoker.ZKGetLicenseInfo(UPK, UPK.Length, ref info.LicenseID, ref info.Major, ref info.Minor, ref info.LicenseType, ref info.LimitNumberOfDays, ref info.Module,
                ref info.CountModule, ref info.ProductCode);
        }



    }
    /// <summary>
    /// To save License Information. 
    /// </summary>
    public class LicenseInfo
    {
        public int Major;
        public int Minor;
        public int LicenseType;
        public int LimitNumberOfDays;
        public int Module;
        public int CountModule;
        public int ProductCode;
        public int LicenseID;
    }
}
