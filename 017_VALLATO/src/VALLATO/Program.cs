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
            StartPhotoMonitor();
            Application.Run(new FrmMain());
            StopPhotoMonitor();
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
        /// The terminal part (VALLATO.BLL.Terminal) stands above this exe as well.
        /// </summary>
        public static Type TerminalType(string type)
        {
            return Type.GetType("VALLATO.BLL.Terminal." + type + ", VALLATO.BLL.Terminal", true);
        }

        /// <summary>
        /// The listener for the photos that terminals push (CADMSMonitor.ADMSMonitor); it listens
        /// on PhotoMonitorAddress when the photo settings ask for HTTP.
        /// </summary>
        public static void StartPhotoMonitor()
        {
            object monitor = Activator.CreateInstance(TerminalType("PhotoMonitor"));
            TerminalType("CADMSMonitor").GetProperty("ADMSMonitor").SetValue(null, monitor, null);
            monitor.GetType().GetMethod("StartListen").Invoke(monitor, null);
        }

        public static void StopPhotoMonitor()
        {
            object monitor = TerminalType("CADMSMonitor").GetProperty("ADMSMonitor").GetValue(null, null);
            monitor.GetType().GetMethod("StopListen").Invoke(monitor, null);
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
