// Stand-in for the WDMS push-server client (WDMSFunction): it reports a connection to the server
// named in WDMSSettings without any network traffic. The Pushqueue rows the program writes for the
// server stay in the database.
using VALLATO.Global.Core;

namespace VALLATO.WDMSControler
{
    public class WDMSFunction
    {
        public delegate void StatusEventHandle(bool isconnected, bool ispushing, bool isdataprecessing, bool isAuthorized);

        /// <summary>
        /// Raised by StartListen and StopListen with the new state.
        /// </summary>
        public event StatusEventHandle OnStatusChangeEvent;

        public WDMSFunction()
            : this(new WDMSSettings())
        {
        }

        public WDMSFunction(WDMSSettings settings)
        {
            WDMSSettings = settings;
        }

        public WDMSSettings WDMSSettings { get; set; }

        public bool IsConnected { get; private set; }

        /// <summary>
        /// Connected when the settings name a server (address and port); false otherwise.
        /// </summary>
        public bool StartListen()
        {
            IsConnected = WDMSSettings != null && !string.IsNullOrEmpty(WDMSSettings.WDMSIP) && WDMSSettings.WDMSPort > 0;
            Report();
            return IsConnected;
        }

        public void StopListen()
        {
            IsConnected = false;
            Report();
        }

        private void Report()
        {
            StatusEventHandle handler = OnStatusChangeEvent;
            if (handler != null)
                handler(IsConnected, false, false, IsConnected);
        }
    }
}
