using System.Configuration;

namespace VALLATO.Global.Utilities
{
    /// <summary>
    /// Reads and writes the appSettings of the program's own config file (VALLATO.exe.config).
    /// </summary>
    public static class AppSettingHelper
    {
        /// <summary>
        /// Read from the file each time, so a value just set is seen; a key that is not set gives null.
        /// </summary>
        public static string GetAppSetElement(string key)
        {
            KeyValueConfigurationElement element = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key];
            return element == null ? null : element.Value;
        }

        public static bool GetAppSetElement(string key, string expected)
        {
            return GetAppSetElement(key) == expected;
        }

        public static void SetConfigurations(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] == null)
                config.AppSettings.Settings.Add(key, value);
            else
                config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>
        /// The photo-push settings (PhotoMonitor), keys Photo + property name: PhotoUseHttp, PhotoDirectory,
        /// PhotoPort, PhotoTranseType, PhotoRealTime, PhotoTransInterval, PhotoTransTimes, PhotoTimezone,
        /// PhotoAddNewTerminal. Unset: off, AttPhoto folder, port 8080.
        /// </summary>
        public static VALLATO.Global.Core.TransePhoto GetTransePhoto()
        {
            return new VALLATO.Global.Core.TransePhoto
            {
                UseHttp = GetAppSetElement("PhotoUseHttp", "1") || GetAppSetElement("PhotoUseHttp", "true"),
                PhotoDirectory = string.IsNullOrEmpty(GetAppSetElement("PhotoDirectory")) ? VALLATO.Global.Core.GlobaVaribles.AttPhotoDirectory : GetAppSetElement("PhotoDirectory"),
                Port = string.IsNullOrEmpty(GetAppSetElement("PhotoPort")) ? 8080 : GetAppSetElement("PhotoPort").ToInt(),
                TranseType = GetAppSetElement("PhotoTranseType").ToInt(),
                RealTime = GetAppSetElement("PhotoRealTime").ToInt(),
                TransInterval = GetAppSetElement("PhotoTransInterval").ToInt(),
                TransTimes = GetAppSetElement("PhotoTransTimes") ?? string.Empty,
                Timezone = GetAppSetElement("PhotoTimezone") ?? string.Empty,
                AddNewTerminal = GetAppSetElement("PhotoAddNewTerminal", "1") || GetAppSetElement("PhotoAddNewTerminal", "true")
            };
        }

        /// <summary>
        /// Back to the default photo settings (GetTransePhoto's defaults).
        /// </summary>
        public static void InitTransePhoto()
        {
            foreach (string key in new[] { "PhotoUseHttp", "PhotoDirectory", "PhotoPort", "PhotoTranseType", "PhotoRealTime", "PhotoTransInterval", "PhotoTransTimes", "PhotoTimezone", "PhotoAddNewTerminal" })
                SetConfigurations(key, string.Empty);
        }

        /// <summary>
        /// Back to no task plan.
        /// </summary>
        public static void InitTaskPlan()
        {
            SetConfigurations("TaskPlan", string.Empty);
        }

        /// <summary>
        /// The last calculated range, as the calculation stored it; empty when none is stored.
        /// </summary>
        public static void GetCalculateDate(out string from, out string to)
        {
            from = GetAppSetElement("CalculateDateFrom");
            to = GetAppSetElement("CalculateDateTo");
        }
    }
}
