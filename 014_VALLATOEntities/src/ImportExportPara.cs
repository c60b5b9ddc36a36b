using VALLATO.Global.Utilities;

namespace VALLATO.Entities
{
    /// <summary>
    /// The USB-disk options chosen in FormUDiskOptions, kept in the appSettings under their own
    /// names. TerminalScreen: 0 black/white, 1 TFT; AlgorithmType: 0 algorithm 9, 1 algorithm 10;
    /// USBDeivce: the drive last chosen.
    /// </summary>
    public class ImportExportPara
    {
        public int TerminalScreen { get; set; }

        public int AlgorithmType { get; set; }

        public string USBDeivce { get; set; }

        /// <summary>
        /// Loads the stored values; unset ones are 0 and empty.
        /// </summary>
        public ImportExportPara()
        {
            TerminalScreen = AppSettingHelper.GetAppSetElement("TerminalScreen").ToInt();
            AlgorithmType = AppSettingHelper.GetAppSetElement("AlgorithmType").ToInt();
            USBDeivce = AppSettingHelper.GetAppSetElement("USBDeivce") ?? string.Empty;
        }

        public void Save()
        {
            AppSettingHelper.SetConfigurations("TerminalScreen", TerminalScreen.ToString());
            AppSettingHelper.SetConfigurations("AlgorithmType", AlgorithmType.ToString());
            AppSettingHelper.SetConfigurations("USBDeivce", USBDeivce ?? string.Empty);
        }
    }
}
