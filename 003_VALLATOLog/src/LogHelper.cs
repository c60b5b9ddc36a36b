/*
 * Wraps a log4net logger in static members; Error writes through a logger built on first use after
 * loading settings from log4net.config. Calling GetInstance first builds the logger without
 * reading that file, and since it fills the shared instance, later Error calls skip the file too.
 */
using System;

using log4net;
using System.Reflection;
using log4net.Config;
using System.IO;

namespace VALLATO.Log
{
    public class LogHelper
    {
        private static ILog _logFile;

        private static LogHelper logHelper = null;
        private static string configPath = "log4net.config";
        public static ILog GetInstance()
        {

            // Passing null skips file configuration, and this runs on every call.
            logHelper = new LogHelper(null);
            return _logFile;

        }
        #region 记录日志
        private static ILog LogFile
        {
            get
            {
                // Null only until GetInstance or the first Error call, so the file is read at most
                // once here.
                if (logHelper == null)
                {
                    logHelper = new LogHelper(configPath);
                }
                return _logFile;
            }
        }

        /// <summary>
        /// 错误
        /// </summary>
        public static void Error(object message, Exception ex = null)
        {
            LogFile.Error(message, ex);

        }
        #endregion

        private LogHelper(string configPath)
        {
            if (!string.IsNullOrEmpty(configPath))
            {
                //日志插件路径  log4net.config
                XmlConfigurator.Configure(new FileInfo(configPath));
                _logFile = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            }
            else
            {
                //直接使用C#带配置文件
                _logFile = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            }


        }
    }
}
