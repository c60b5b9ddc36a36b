using System;
using System.IO;
using System.Windows.Forms;
using VALLATO.DAL.Base;
using VALLATO.Global.Core;
using VALLATO.Permission;

namespace VALLATO
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ApplyLicense();
            // The first session builds the factory, which gives a new database its schema.
            SessionManager.GetSession().Dispose();
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// A licence file beside the exe is checked; without one, or when the check refuses it,
        /// the program runs with the unlicensed limits.
        /// </summary>
        public static void ApplyLicense()
        {
            string licenseFile = Path.Combine(Application.StartupPath, CommonString.LicenseFile);
            GlobaVaribles.LicenseStr = string.Empty;
            if (File.Exists(licenseFile))
            {
                try
                {
                    GlobaVaribles.LicenseStr = ZKLicense.GetUPK(licenseFile);
                }
                catch (Exception ex)
                {
                    Log.LogHelper.Error(ex.Message, ex);
                }
            }
            GlobaVaribles.licenseType = ZKLicense.GetLicenseType(GlobaVaribles.LicenseStr, File.GetCreationTime(Application.ExecutablePath));
        }
    }
}
