using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VALLATO.DAL.System;
using VALLATO.DBUpgrade;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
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
            ReadSettings();
            if (DatabaseUpgrade.CheckVALLATO2DBConfig())
                DatabaseUpgrade.BeginTransfer();
            // The first query builds the factory, which gives a new database its schema; a
            // database without menus gets the defaults.
            if (new MenuDAL().CreateQuery("select count(m.id) from Menu m") == 0)
                CallSystem("SystemInitialization", "InitializeSystem");
            if (!SignIn())
                return;
            new Thread(() => CallSystem("DBManager", "AutoBackupDatabase")).Start();
            StartWDMS();
            StartPhotoMonitor();
            Application.Run(new FrmMain());
            StopPhotoMonitor();
            StopWDMS();
        }

        /// <summary>
        /// The options kept in appSettings: the Android terminals (IsAndroid, "1" on) and the
        /// Database screen's automatic backup (AutoBackup, BackupInterval in days, DbBackupPath).
        /// </summary>
        public static void ReadSettings()
        {
            GlobaVaribles.IsAndroid = AppSettingHelper.GetAppSetElement("IsAndroid", "1");
            GlobaVaribles.AutoBackup = AppSettingHelper.GetAppSetElement("AutoBackup", bool.TrueString);
            if (AppSettingHelper.GetAppSetElement("BackupInterval").ToInt() > 0)
                GlobaVaribles.BackupInterval = AppSettingHelper.GetAppSetElement("BackupInterval").ToInt();
            if (!string.IsNullOrEmpty(AppSettingHelper.GetAppSetElement("DbBackupPath")))
                GlobaVaribles.DatabaseBackupDirectory = AppSettingHelper.GetAppSetElement("DbBackupPath");
        }

        /// <summary>
        /// Without user accounts the program runs as LoginType.NoneLogin. With them, the sign-in
        /// dialog asks until LoginManagement accepts a name and password; false when it is cancelled.
        /// </summary>
        public static bool SignIn()
        {
            if (CallSystem("LoginManagement", "Login", string.Empty, string.Empty).ToString() == "NoneLogin")
                return true;
            using (FrmLogin login = new FrmLogin())
            {
                while (login.ShowDialog() == DialogResult.OK)
                {
                    string result = CallSystem("LoginManagement", "Login", login.UserName, login.Password).ToString();
                    if (result == "CheckPass")
                        return true;
                    login.ShowRefusal(result);
                }
            }
            return false;
        }

        /// <summary>
        /// The WDMS client (VALLATO.WDMSControler) stands above this exe too. It gets its settings
        /// (WDMSAutoSync, the server WDMSIP and WDMSPort); WDMSMain.Start starts it only when
        /// WDMSAutoSync is on. The StopWDMS message of the Database screen stops it.
        /// </summary>
        public static void StartWDMS()
        {
            Type main = Type.GetType("VALLATO.WDMSControler.WDMSMain, VALLATO.WDMSControler", true);
            PropertyInfo instance = main.GetProperty("WDMSFunInstance");
            WDMSSettings settings = new WDMSSettings
            {
                WDMSAutodatasync = AppSettingHelper.GetAppSetElement("WDMSAutoSync").ToInt(),
                WDMSIP = AppSettingHelper.GetAppSetElement("WDMSIP"),
                WDMSPort = AppSettingHelper.GetAppSetElement("WDMSPort").ToInt()
            };
            instance.SetValue(null, Activator.CreateInstance(instance.PropertyType, settings));
            main.GetMethod("Start").Invoke(null, null);
            EventInfo send = Type.GetType("VALLATO.UI.Base.ObserverMidModule, VALLATO.UI.Base", true).GetEvent("EventSend");
            send.AddEventHandler(null, Delegate.CreateDelegate(send.EventHandlerType, typeof(Program).GetMethod("OnModuleMessage", BindingFlags.NonPublic | BindingFlags.Static)));
        }

        public static void StopWDMS()
        {
            Type.GetType("VALLATO.WDMSControler.WDMSMain, VALLATO.WDMSControler", true).GetMethod("Stop").Invoke(null, null);
        }

        private static void OnModuleMessage(object sender, object args)
        {
            if ("StopWDMS".Equals(args))
                StopWDMS();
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
