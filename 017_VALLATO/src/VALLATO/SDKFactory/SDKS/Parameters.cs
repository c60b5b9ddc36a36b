/*
 * Holds what a driver learns about a connected device as public fields with no logic: serial,
 * name, id, record counts, capacities and format flags. PullSDK fills part of it in Connect and
 * GetParas. Fields it does not set keep their defaults, such as terminal_num 1 and PIN2Width 9.
 */
namespace VALLATO.SDKFactory.SDKS
{
    public class Parameters
    {
        public int terminal_id;
        public string terminal_sn;
        public string template_type;
        public bool extend_format;
        public string algorithm;
        public bool face_available;
        public string product_code;
        public bool batch_available;
        public int user_count;
        public int template_count;
        public int punches_count;
        public int admin_count;
        public int terminal_num = 1;
        public string date_fmt;
        public string mac_address;
        public string ZEM;
        public string TerminalName;
        public string firmwareVersion;
        public bool UserExtFmt;
        public bool ACFuncOn;

        public int user_capacity;
        public int fp_capacity;
        public int face_capacity;
        public int attlog_capacity;

        public bool ssr_available = false;

        /// <summary>
        /// PullSDK resets this to 0 on each successful connect and also sets face_available to
        /// false.
        /// </summary>
        public int faces = 0;
        public bool IsNewFirmware;
        public bool IsNewFirmware_Pull;
        public int PIN2Width = 9;
        public bool IsTFT;
    }
}
