/*
 * Downloads attendance photos from each terminal through StandaloneSDK and writes them as .jpg
 * files into a per-serial-number folder under the configured photo directory. Callers set
 * terminalList, start, end, iFlag and deletePhoto, then call BeginDownload. For each terminal it
 * connects, requests the photo name list for the range, fetches and saves each photo, can clear
 * that range from the device, and disconnects. Both the folder and each file path are checked to
 * lie inside the photo directory before anything is written. Errors are logged rather than thrown,
 * and OnFinished is raised after the terminals are handled.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VALLATO.Entities.Terminals;
using VALLATO.Entities.Constants;
using VALLATO.SDKFactory.SDKS;
using System.IO;
using VALLATO.Global.Utilities;
using VALLATO.Global.Core;
using VALLATO.Log;
using VALLATO.Language;

namespace VALLATO.UI.Terminal.AttPhotoManage
{
    public class DownloadAttPhotoes
    {
        public delegate void FinishedEventHandle();

        private  FinishedEventHandle onFinished;

        ResourcesManagement crm = new ResourcesManagement();

        /// <summary>
        /// Subscriptions use a compare-and-exchange loop instead of a lock. The combined delegate
        /// is stored only if onFinished still holds the value that was read; otherwise the loop
        /// rereads and retries, so concurrent add or remove calls do not overwrite each other.
        /// </summary>
        public event FinishedEventHandle OnFinished
        {
            add
            {
                FinishedEventHandle FinishedEvent, tempEvent;

                FinishedEvent = onFinished;
                do
                {
                    tempEvent = FinishedEvent;
                    FinishedEventHandle newFinishedEvent = (FinishedEventHandle)Delegate.Combine(tempEvent, value);
                    FinishedEvent = System.Threading.Interlocked.CompareExchange
                        <FinishedEventHandle>(ref onFinished, newFinishedEvent, tempEvent);
                }
                while (FinishedEvent != tempEvent);
            }
            remove
            {
                FinishedEventHandle FinishedEvent, tempEvent;

                FinishedEvent = onFinished;
                do
                {
                    tempEvent = FinishedEvent;
                    FinishedEventHandle newFinishedEvent = (FinishedEventHandle)Delegate.Remove(tempEvent, value);
                    FinishedEvent = System.Threading.Interlocked.CompareExchange
                        <FinishedEventHandle>(ref onFinished, newFinishedEvent, tempEvent);
                }
                while (FinishedEvent != tempEvent);
            }
        }

        public delegate void ErrorEventHandle(string message);

        private  ErrorEventHandle errorHandler;

        /// <summary>
        /// Uses the same lock-free add and remove pattern as OnFinished, applied to errorHandler.
        /// </summary>
        public event ErrorEventHandle OnError
        {
            add
            {
                ErrorEventHandle FinishedEvent, tempEvent;

                FinishedEvent = errorHandler;
                do
                {
                    tempEvent = FinishedEvent;
                    ErrorEventHandle newFinishedEvent = (ErrorEventHandle)Delegate.Combine(tempEvent, value);
                    FinishedEvent = System.Threading.Interlocked.CompareExchange
                        <ErrorEventHandle>(ref errorHandler, newFinishedEvent, tempEvent);
                }
                while (FinishedEvent != tempEvent);
            }
            remove
            {
                ErrorEventHandle FinishedEvent, tempEvent;

                FinishedEvent = errorHandler;
                do
                {
                    tempEvent = FinishedEvent;
                    ErrorEventHandle newFinishedEvent = (ErrorEventHandle)Delegate.Remove(tempEvent, value);
                    FinishedEvent = System.Threading.Interlocked.CompareExchange
                        <ErrorEventHandle>(ref errorHandler, newFinishedEvent, tempEvent);
                }
                while (FinishedEvent != tempEvent);
            }
        }

        /// <summary>
        /// Appended to each name returned by the device to form both the requested photo name and
        /// the saved file name.
        /// </summary>
        public const string FileExtendName = ".jpg";
        /// <summary>
        /// the terminal list
        /// </summary>
        private List<VALLATO.Entities.Terminals.Terminal> terminals;
        /// <summary>
        /// flag
        /// </summary>
        private int flag;
        /// <summary>
        /// start
        /// </summary>
        private string beginTime;
        /// <summary>
        /// end
        /// </summary>
        private string endTime;
        /// <summary>
        /// delete or not
        /// </summary>
        private bool isDelete;
        /// <summary>
        /// the terminal list
        /// </summary>
        public List<VALLATO.Entities.Terminals.Terminal> terminalList { get { return terminals; } set { terminals = value; } }
        /// <summary>
        /// flag
        /// </summary>
        public int iFlag { get { return flag; } set { flag = value; } }
        /// <summary>
        /// start
        /// </summary>
        public string start { get { return beginTime; } set { beginTime = value; } }
        /// <summary>
        /// end
        /// </summary>
        public string end { get { return endTime; } set { endTime = value; } }
        /// <summary>
        /// Gets or sets a value indicating whether [delete photo].
        /// </summary>
        /// <value><c>true</c> if [delete photo]; otherwise, <c>false</c>.</value>
        public bool deletePhoto { get { return isDelete; } set { isDelete = value; } }
        private string deseleS;

        public string deviceIsWorking { get { return deseleS; } set { deseleS = value; } }
        private string msg;
        public string reachedMaxConnection { get { return msg; } set { msg = value; } }

        /// <summary>
        /// Begins the download.
        /// </summary>
        public void BeginDownload()
        {

            string savePath = string.Empty;
            string photoNames = string.Empty;
            bool result = true;
            List<string> photoSaveName = new List<string>();
            byte[] attPhotoBuffer;
            int length = 0;
            bool isExist = true;
            string terMachineSN = string.Empty;
            string photoName = string.Empty;
            try
            {
                StandaloneSDK sdk;
                foreach (VALLATO.Entities.Terminals.Terminal tmp in terminalList)
                {
                    sdk = new StandaloneSDK(tmp);
                    // Only a positive result counts as connected. Any other value skips the
                    // download but still reaches Disconnect and the password check below.
                    int connectResult = sdk.Connect(false, true);
                    if (connectResult > 0)
                    {
                        terMachineSN = tmp.terminal_sns;
                        if (string.IsNullOrEmpty(terMachineSN))
                        {
                            // Falls back to the serial number read from the device when the stored
                            // one is empty; the terminal keeps it, so the photo browser finds the folder.
                            terMachineSN = sdk.GetSN();
                            tmp.terminal_sns = terMachineSN;
                        }
                        // Example: with serial number S, the folder is the photo directory
                        // followed by "\S\".
                        savePath = GlobaVaribles.AttPhotoDirectory + "\\" + terMachineSN + "\\";
                        // The containment check runs first, so a serial number with segments such
                        // as ".." that would leave the photo directory is rejected before
                        // CheckDirectory creates anything.
                        isExist = IsInsideDirectory(GlobaVaribles.AttPhotoDirectory + "\\", savePath) && this.CheckDirectory(savePath);

                        if (isExist)
                        {
                            try
                            {
                                // The name list comes back as one string in photoNames. A thrown
                                // error is treated the same as a failed list request.
                                result = sdk.GetAttPhotoList(start, end, iFlag, out photoNames);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.Error(ex.Message);
                                result = false;
                            }
                            if (result)
                            {
                                photoSaveName = GetFileNames(photoNames);
                                if (photoSaveName.Count > 0)
                                {
                                    bool allSaved = true;
                                    foreach (string photo in photoSaveName)
                                    {
                                        // At the start of each pass, allSaved folds in the
                                        // previous photo's result, and the final check also reads
                                        // result. So with photos P1, P2 and P3, the clear needs
                                        // all three results to be true.
                                        allSaved = allSaved && result;
                                        photoName = photo + FileExtendName;
                                        try
                                        {
                                            // A name that would resolve outside the terminal
                                            // folder is logged and skipped. It also sets result to
                                            // false, so the device is not cleared.
                                            if (!IsInsideDirectory(savePath, savePath + photoName))
                                            {
                                                LogHelper.Error(photoName);
                                                result = false;
                                                continue;
                                            }
                                            result = sdk.GetAttPhotoByName(photoName, out attPhotoBuffer, out length);
                                            if (result)
                                            {
                                                // Only the first length bytes of the returned buffer
                                                // are written to the file.
                                                byte[] im = new byte[length];
                                                Array.Copy(attPhotoBuffer, 0, im, 0, length);
                                                FileHelper.WriteFile(savePath + photoName, im);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            LogHelper.Error(ex.Message);
                                            result = false;
                                        }
                                    }
                                    // The device is cleared only if every photo attempt
                                    // succeeded.
                                    if (result && allSaved && deletePhoto)
                                    {
                                        sdk.ClearAttPhotoByTime(start, end, iFlag);
                                    }
                                }
                            }
                        }
                    }
                    // Disconnect runs for each terminal whether or not it connected, but not when
                    // an exception escapes from this loop.
                    sdk.Disconnect();

                    // The same connect result tells whether to show the low-password notice.
                    if (connectResult == ConnectState.LOW_PASSWORD_COMPLEXITY)
                    {
                        Base.XtraMessageBoxHelper.Information(crm.GetString("LowPassWord", ""));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }

            // Raised after the loop even when an exception ended it early, so subscribers are
            // notified once per BeginDownload either way.
            if (onFinished != null)
            {
                onFinished.Invoke();
            }
        }
        /// <summary>
        /// Raises the error event.
        /// </summary>
        /// <param name="message">The message.</param>
        private void onError(string message)
        {
            if (errorHandler != null)
            {
                errorHandler.Invoke(message);
            }
        }
        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <param name="allPhotoName">Name of the file.</param>
        /// <returns></returns>
        private List<string> GetFileNames(string allPhotoName)
        {

            List<string> list = new List<string>();
            try
            {
                // The device list is split into lines, and each line into tab-separated names.
                // Example: "a\tb\nc\td\tx" gives a and b from the first line, plus c and d from
                // the second, whose last token x is dropped. With three or more lines, only the
                // first line is read. A null list string throws inside the try and yields an empty
                // list.
                string[] splitStr = allPhotoName.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                string[] temp;
                if (splitStr.Length > 0)
                {
                    if (splitStr.Length >= 1)
                    {
                        temp = splitStr[0].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < temp.Length; i++)
                        {
                            list.Add(temp[i]);
                        }
                    }
                    if (splitStr.Length == 2)
                    {
                        temp = splitStr[1].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < temp.Length - 1; i++)
                        {
                            list.Add(temp[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }

            return list;
        }

        /// <summary>
        /// Resolves both paths to full form, which removes ".." segments, then tests whether the
        /// target starts with the base plus a trailing separator, ignoring case. The separator
        /// stops a sibling such as "Photos2" from matching the base "Photos". Paths that make
        /// GetFullPath throw return false.
        /// </summary>
        private static bool IsInsideDirectory(string directory, string path)
        {
            try
            {
                string basePath = Path.GetFullPath(directory);
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    basePath += Path.DirectorySeparatorChar;
                }
                return Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true when the folder exists or was created. A creation error is logged and
        /// returns false, which skips that terminal's download.
        /// </summary>
        private bool CheckDirectory(string fullPath)
        {
            bool b = true;
            DirectoryInfo dInfo = new DirectoryInfo(fullPath);
            if (!dInfo.Exists)
            {
                try
                {
                    dInfo.Create();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, ex);
                    b = false;
                }
            }
            return b;
        }
    }
}
