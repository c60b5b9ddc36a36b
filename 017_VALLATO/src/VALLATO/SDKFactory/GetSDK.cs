/*
 * Picks the terminal driver from the Terminal's category number, so callers get a BaseSDK to
 * Connect without knowing the concrete class.
 */
using System;
using VALLATO.Entities.Terminals;
using VALLATO.Entities.HR;
using VALLATO.SDKFactory.SDKS;

namespace VALLATO.SDKFactory
{
    public class GetSDK
    {
        public static BaseSDK CreatSDK(Terminal terminal)
        {
            BaseSDK sdk = null;
            try
            {
                // Category 2 gives PullSDK, while 1 and any unlisted value give StandaloneSDK.
                // Categories 11 and 4 leave sdk null, so callers must handle a null result.
                switch (terminal.terminal_category)
                {
                    case 1:
                        sdk = new StandaloneSDK(terminal);
                        break;
                    case 11:
                        break;
                    case 2:
                        sdk = new SDKS.PullSDK(terminal);
                        break;
                    case 4:
                        break;
                    default:
                        sdk = new StandaloneSDK(terminal);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs the failure message from the driver constructor, then rethrows the
                // exception to the caller.
                VALLATO.Log.LogHelper.Error(ex.Message, null);
                throw ex;
            }

            return sdk;
        }
    }
}
