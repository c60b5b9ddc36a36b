// Stand-in for the middle-layer control server that commands the Android terminals (a host
// program): no such server runs here, so there is no handle and no device is connected.
using System.Collections.Generic;

namespace VALLATO.DataSync.ControlServer
{
    public class ControlServer
    {
        public bool IsConnect { get; set; }

        public List<object> GetAllDevices()
        {
            return new List<object>();
        }
    }
}

namespace VALLATO.Global.Utilities
{
    using VALLATO.DataSync.ControlServer;

    /// <summary>
    /// The running control server, or null when none runs.
    /// </summary>
    public static class ServicesManager
    {
        public static ControlServer ControlHandle { get; private set; }

        /// <summary>
        /// Stops the services: afterwards there is no control server.
        /// </summary>
        public static void Clear()
        {
            ControlHandle = null;
        }
    }
}
