using System;

namespace VALLATO.Global.Utilities
{
    public class TimeHelper
    {
        /// <summary>
        /// Seconds since 1970-01-01 UTC, as text.
        /// </summary>
        public static string GetStringUTCTime()
        {
            return ZKProtoCommon.GetStamp().ToString();
        }
    }
}
