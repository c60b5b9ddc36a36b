namespace VALLATO.Entities.Constants
{
    /// <summary>
    /// Results of BaseSDK.Connect: above 0 is connected.
    /// </summary>
    public static class ConnectState
    {
        public const int CONNECT_SUCCESS = 1;
        public const int CONNECT_FAILED = -1;
        // The comm password is accepted but too weak to work with; set a stronger one first.
        public const int LOW_PASSWORD_COMPLEXITY = -111;
    }

    /// <summary>
    /// Device information items of a standalone terminal, by the index the device SDK uses.
    /// </summary>
    public enum GetDeviceInfo
    {
        DEVICE_Number = 1,
        DEVICE_IdleMinutes = 2,
        DEVICE_DateFormat = 3
    }

    /// <summary>
    /// How a terminal is reached, by index of the terminal form's connection choice (TCP/IP, USB).
    /// </summary>
    public enum CommunicationType
    {
        TCPIP = 0,
        // No IP address: the terminal is reached through the attendance link (USB).
        ATTNETMODE = 1
    }
}
