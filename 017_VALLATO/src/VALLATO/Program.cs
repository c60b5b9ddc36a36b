using System;
using System.IO;
using System.Windows.Forms;
using VALLATO.DAL.System;
using VALLATO.DBUpgrade;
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
            if (DatabaseUpgrade.CheckVALLATO2DBConfig())
                DatabaseUpgrade.BeginTransfer();
            // The first query builds the factory, which gives a new database its schema; a
            // database without menus gets the defaults.
            if (new MenuDAL().CreateQuery("select count(m.id) from Menu m") == 0)
                CallSystem("SystemInitialization", "InitializeSystem");
            CallSystem("LoginManagement", "Login", string.Empty, string.Empty);
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// The system part (VALLATO.BLL.System) stands above the device layer this exe holds, so
        /// the start reaches it by name in the program's folder.
        /// </summary>
        public static Type SystemType(string type)
        {
            return Type.GetType("VALLATO.BLL.System." + type + ", VALLATO.BLL.System", true);
        }

        public static object CallSystem(string type, string method, params object[] args)
        {
            return SystemType(type).GetMethod(method).Invoke(null, args);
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
