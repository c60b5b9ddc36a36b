/*
 * Lists devices through the shared control server handle: it returns null with
 * E_ControlSeverisNotOpened when no handle is set, null with E_Unknown when the server is not
 * connected or the query yields null, and otherwise the device list with S_OK.
 */
using System.Collections.Generic;
using VALLATO.DataSync.ControlServer;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Interfaces;
using VALLATO.UI.Base;

namespace VALLATO.UI.Terminal
{
    public class SearchAndroidTerminal : ISearchTerminal
    {
        public List<object> SearchTerminal(out ST_ErrorCode st_error)
        {
            //check ControlSever
            if (ServicesManager.ControlHandle == null)
            {
                st_error = ST_ErrorCode.E_ControlSeverisNotOpened;
                return null;
            }
            // The cast is only used to read IsConnect; the device query still goes through the
            // handle itself.
            ControlServer hb=(ControlServer)ServicesManager.ControlHandle;
            if (!hb.IsConnect)
            {
                st_error = ST_ErrorCode.E_Unknown;
                return null;
            }
            List<object> res = ServicesManager.ControlHandle.GetAllDevices();
            if (res == null)
            {
                st_error = ST_ErrorCode.E_Unknown;
                return null;
            }

            st_error = ST_ErrorCode.S_OK;
            return res;
        }
    }
}
