/*
 * Runs a small HTTP-style server on a background thread that attendance terminals connect to for
 * options, photo uploads and punch records. StartListen starts ListenClient, which accepts one
 * socket at a time, reads the whole request and passes it to Analysis, which picks a handler by
 * the marker in the request text. Each handler writes a plain-text reply with SendHeader and
 * SendToBrowser and then closes the socket. A POST that carries a photo stamp stores the stamp and
 * the PIN line in fields, and the later fdata upload reads them to name the saved photo and update
 * the terminal stamp. Photos, new punches and unknown terminals are raised as events on the
 * listener thread.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace VALLATO.BLL.Terminal
{
    /// <summary>
    /// TransePhotoSettings中的监控方法
    /// </summary>
    public class PhotoMonitor
    {
        /// <summary>
        /// Starts as a default object but is replaced by the stored application settings in the
        /// constructor; UseHttp, Port, PhotoDirectory, AddNewTerminal and the option values sent to
        /// terminals all come from here.
        /// </summary>
        private Global.Core.TransePhoto transePhotoSetting = new Global.Core.TransePhoto();
        #region publicdefined
        /// <summary>
        /// Raised with every fdata upload's image bytes and the file name taken from the last PIN
        /// line, before the photo is written to disk.
        /// </summary>
        public delegate void PhotoEvent(byte[] imgReceive, string empPin);
        /// <summary>
        /// Raised once for each attendance record line that SaveAttLog parses.
        /// </summary>
        public delegate void NewPunchEvent(Entities.Terminals.MonitorDetail punch);
        /// <summary>
        /// Raised with the serial number and remote IP of a terminal that the terminal store does
        /// not know.
        /// </summary>
        public delegate void NewTerminalEvent(string sn, string ip);
        /// <summary>
        /// Handlers of these events run on the listener thread, not on the thread that called
        /// StartListen.
        /// </summary>
        public event PhotoEvent OnPhoto;
        public event NewPunchEvent OnNewPunch;
        public event NewTerminalEvent OnNewTerminal;
        #endregion
        #region privatedefined
        /// <summary>
        /// Stamp type passed to UpdateTerminalStamp for attendance records.
        /// </summary>
        private const string AttLogStampString = "AttLog";		    //签到签退
        /// <summary>
        /// Stamp type passed to UpdateTerminalStamp after a photo upload.
        /// </summary>
        private const string AttPhotoStampString = "Photo";        //照片采集

        /// <summary>
        /// Digits after "Stamp=" in the last photo POST; AttPhotoLog sets it and the fdata branch
        /// of Analysis stores it against the terminal.
        /// </summary>
        private string ATTPHOTOStamp = "";
        /// <summary>
        /// Working path built up during one fdata upload: the photo folder, then the terminal
        /// folder, then the full file path.
        /// </summary>
        private string PathofImage = "";
        /// <summary>
        /// Last "PIN=" line seen in a photo POST body; it stays until another photo POST replaces
        /// it, so an upload uses whichever PIN arrived most recently.
        /// </summary>
        private string strImageNumber = "";

        private Thread listenThread;
        private bool listening;
        private TcpListener tcp;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public PhotoMonitor()
        {
            transePhotoSetting = Global.Utilities.AppSettingHelper.GetTransePhoto();
        }

        /// <summary>
        /// Swapping the settings while listening changes later replies and photo paths, but not the
        /// port already bound.
        /// </summary>
        public Global.Core.TransePhoto MonitorSetting
        {
            get { return this.transePhotoSetting; }
            set { this.transePhotoSetting = value; }
        }

        /// <summary>
        /// 当前监视状态
        /// </summary>
        public bool IsListening
        {
            // Set in StartListen and ListenClient, cleared when the listener fails to start or
            // StopListen runs.
            get { return listening; }
        }

        /// <summary>
        /// 开始监视
        /// </summary>
        /// <returns></returns>
        public bool StartListen()
        {
            // Nothing is started when UseHttp is off, yet the method still returns true, so the
            // result does not show whether listening began.
            if (transePhotoSetting.UseHttp)
            {
                listening = true;
                // The null check keeps a second call from starting a second accept thread while
                // the first one is alive.
                if (listenThread == null)
                {
                    listenThread = new Thread(new ThreadStart(ListenClient));
                    // A background thread does not keep the process alive once the application
                    // exits.
                    listenThread.IsBackground = true;
                    listenThread.Start();
                }
            }
            return true;
        }
        /// <summary>
        /// 停止监视
        /// </summary>
        public void StopListen()
        {
            // Stopping the TcpListener first makes a blocked AcceptSocket return with an
            // exception, then the thread is aborted and dropped so a later StartListen creates a
            // fresh one.
            if (listening)
            {
                if (tcp != null)
                {
                    tcp.Stop();
                    listening = false;
                }
                listenThread.Abort();
                listenThread = null;  // setting it to null
            }
        }


        /// <summary>
        /// A "PhotoMonitorAddress" app setting wins outright; otherwise the first IPv4 address of
        /// an up Ethernet or Wi-Fi adapter is used. Adapters whose names mention Bluetooth or
        /// infrared are skipped, as are addresses beginning with "169". An empty string comes back
        /// when nothing matches or the adapter scan throws, and IPAddress.Parse in ListenClient
        /// then fails, which ends the listener with IsListening false.
        /// </summary>
        private string GetIP()
        {
            string configured = Global.Utilities.AppSettingHelper.GetAppSetElement("PhotoMonitorAddress");
            if (!string.IsNullOrEmpty(configured)) return configured;
            System.Net.NetworkInformation.NetworkInterface[] fNetworkInterfaces
                = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            try
            {
                foreach (System.Net.NetworkInformation.NetworkInterface adapter in fNetworkInterfaces)
                {
                    //跳过蓝牙、红外及未启用的网卡
                    if (adapter.Name.Contains("Bluetooth") || adapter.Name.Contains("蓝牙") || adapter.Name.Contains("红外")
                        || adapter.OperationalStatus != System.Net.NetworkInformation.OperationalStatus.Up)
                    {
                        continue;
                    }
                    if (adapter.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Ethernet
                        && adapter.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211)
                    {
                        continue;
                    }
                    System.Net.NetworkInformation.IPInterfaceProperties adapterProperties = adapter.GetIPProperties();
                    System.Net.NetworkInformation.UnicastIPAddressInformationCollection uniCast = adapterProperties.UnicastAddresses;
                    foreach (System.Net.NetworkInformation.UnicastIPAddressInformation uni in uniCast)
                    {
                        if (uni.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork
                            && !uni.Address.ToString().StartsWith("169"))
                        {
                            return uni.Address.ToString();
                        }
                    }
                }
            }
            catch
            {
            }
            return string.Empty;
        }
        private void ListenClient()
        {
            try
            {
                // Binds only to the chosen local address, not to all interfaces, on the configured
                // port.
                tcp = new TcpListener(IPAddress.Parse(GetIP()), transePhotoSetting.Port);
                tcp.Start();
                listening = true;
                Socket s = null;
                // Serves one connection at a time: the next AcceptSocket waits until Analysis has
                // answered and closed this socket.
                while (listening)
                {
                    try
                    {
                        s = tcp.AcceptSocket();
                        // Gives the terminal half a second to send its request before checking
                        // whether any bytes are waiting.
                        Thread.Sleep(500);
                        if (s == null)
                        {
                            continue;
                        }
                        // A connection with nothing sent after the pause is skipped without a
                        // reply.
                        if (s.Available <= 0) continue;
                        // 2 MiB per request; a larger upload stops filling once the buffer is
                        // full.
                        byte[] buffer = new byte[1024 * 1024 * 2];
                        // A photo can arrive in several pieces: read on until the terminal has sent
                        // nothing more for half a second, and pass on only the bytes received.
                        int iReceive = 0;
                        do
                        {
                            // Each read appends at the current offset, so the pieces of a request
                            // end up side by side in the buffer.
                            int received = s.Receive(buffer, iReceive, buffer.Length - iReceive, SocketFlags.None);
                            if (received <= 0) break;
                            iReceive += received;
                        }
                        while (iReceive < buffer.Length && s.Poll(500 * 1000, SelectMode.SelectRead));
                        byte[] bReceive = new byte[iReceive];
                        Array.Copy(buffer, bReceive, iReceive);
                        // Only bytes actually received are passed on, so text searches in the
                        // handlers never reach unused buffer space.
                        Analysis(bReceive, s);
                    }
                    catch (Exception)
                    {
                        // Any error while reading or handling a request gets the "failure" body
                        // below, sent with status 200.
                        if (null != s)
                        { responsefailure(s); }
                    }
                }
                tcp.Stop();
            }
            catch (Exception)
            {
                // Reached when binding or starting the listener fails; the thread ends and
                // IsListening reports false.
                listening = false;
            }
        }
        /// <summary>
        /// Sends a "failure" text body with a 200 status, so the terminal sees a normal response
        /// carrying the failure word, then closes the socket.
        /// </summary>
        private void responsefailure(Socket remoteSocket)
        {
            string sHttpVersion = "";
            string sMIMEHeader = "text/plain";
            int iTotBytes = 0;
            sHttpVersion = HttpVersion.Version11.ToString();
            string sb = "failure";
            byte[] bSendData = Encoding.GetEncoding("UTF-8").GetBytes(sb);
            iTotBytes = bSendData.Length;
            SendHeader(sHttpVersion, sMIMEHeader, iTotBytes, " 200 OK", ref remoteSocket);
            SendToBrowser(bSendData, ref remoteSocket);
            remoteSocket.Close();
            sb = "";
        }

        #region dbprocess

        /// <summary>
        /// Looks up the stored terminal for a remote IP; cdataProcess reads its saved serial number
        /// and stamps from the result.
        /// </summary>
        private Entities.Terminals.Terminal GetTerminalStamp(string ip)
        {
            TerminalBLL terminalBLL = new TerminalBLL();
            return terminalBLL.GetTerminalStamp(ip);
        }

        /// <summary>
        /// Returns whether the IP is already known to the terminal store; for an unknown IP it also
        /// raises OnNewTerminal, but only when AddNewTerminal is set.
        /// </summary>
        private bool IsIPExisted(string sn, string ip)
        {
            TerminalBLL terminalBLL = new TerminalBLL();
            bool rst = terminalBLL.IPExist(ip, 0);
            if (!rst)
            {
                if (transePhotoSetting.AddNewTerminal)
                {
                    if (null != OnNewTerminal)
                    {
                        OnNewTerminal(sn, ip);
                    }
                }
            }
            return rst;
        }

        private void UpdateTerminalSN(string ip, string sn)
        {
            TerminalBLL terminalBLL = new TerminalBLL();
            terminalBLL.UpdateTerminalSNByIP(ip, sn);
        }

        /// <summary>
        /// Stores a stamp of the given type against the terminal with this serial number.
        /// </summary>
        private void UpdateTerminalStamp(string sn, string stampType, string PhotoStamp)
        {
            TerminalBLL terminalBLL = new TerminalBLL();
            terminalBLL.UpdateTerminalStamp(sn, stampType, PhotoStamp);
        }
        #endregion

        /// <summary>
        /// Chooses a handler by the first of four markers found past index 0 of the request text:
        /// "cdata?", then "getrequest?", then "devicecmd?", then "fdata?". A request with none of
        /// these markers gets no reply.
        /// </summary>
        private void Analysis(byte[] bReceive, Socket endsocket)
        {

            string sBuffer = Encoding.ASCII.GetString(bReceive);
            string sPath = sBuffer.Substring(0, 70);

            if (sBuffer.IndexOf("cdata?") > 0)
            {
                cdataProcess(bReceive, endsocket);
            }
            else if (sBuffer.IndexOf("getrequest?") > 0)
            {
                getrequestProcess(bReceive, endsocket);
            }
            else if (sBuffer.IndexOf("devicecmd?") > 0)
            {
                getrequestProcess(bReceive, endsocket);
                devicecmdProcess(bReceive);
            }
            else if (sBuffer.IndexOf("fdata?") > 0)
            {
                // The photo bytes start right after the first zero byte in the request. With no
                // zero byte the loop ends on the last index, and the increment below moves the
                // start to the end of the data.
                int idataPos = 0;
                for (int i = 0; i < bReceive.Length; i++)
                {
                    idataPos = i;
                    if (bReceive[i] == 0)
                    {
                        break;
                    }
                }
                idataPos++;
                string displayip = string.Empty;
                {
                    try
                    {
                        displayip = ((IPEndPoint)endsocket.RemoteEndPoint).Address.ToString();
                    }
                    catch (Exception ex)
                    {
                        Log.LogHelper.Error(ex.Message, null);
                    }
                }
                // Runs first so that the reply is sent and the IP check done, and so that a photo
                // POST in this same request can set the PIN and stamp fields that are read below.
                getrequestProcess(bReceive, endsocket);//获得请求传输图片的信息
                string sBuffer2 = Encoding.GetEncoding("gb2312").GetString(bReceive);
                int datalen = 0;
                // The digits right after "size=" give the declared image length; a missing or zero
                // value falls back to all bytes after the zero byte.
                string Index_SN = sBuffer2.Substring(sBuffer2.IndexOf("size=") + 5);
                string lengthstr = "0";
                getnumber(Index_SN, ref lengthstr);
                int.TryParse(lengthstr, out datalen);
                if (0 == datalen)
                {
                    datalen = bReceive.Length - idataPos;
                }

                byte[] inbyte = new byte[datalen];
                Array.Copy(bReceive, idataPos, inbyte, 0, datalen);
                //接收到的数组复制到另一个数组。

                string imagepath = transePhotoSetting.PhotoDirectory;//保存文件地址
                string m_mn = null;
                // The serial number is the run of digits after "SN="; getnumber leaves an empty
                // string when none follow.
                string m_sn = sBuffer2.Substring(sBuffer2.IndexOf("SN=") + 3);
                getnumber(m_sn, ref m_mn);

                // Drops the "PIN=" prefix, so a stored line "PIN=1010-1-20090327-181605-0.jpg"
                // gives the file name "1010-1-20090327-181605-0.jpg".
                string ImageNumber = strImageNumber.Replace("PIN=", "");//m_Image_Number图片名
                PathofImage = imagepath;
                if (OnPhoto != null)
                {
                    OnPhoto(inbyte, ImageNumber);
                }

                // No serial digits gives 0, so such photos land in a folder named "0".
                long machinenumer = String.IsNullOrEmpty(m_mn) ? 0 : Convert.ToInt64(m_mn);
                //判断是否有人员编号开头
                int pos = ImageNumber.IndexOf("-");
                // Both branches build the same folder from the serial number; only the branch for
                // names containing "-" checks the folder against the photo root before creating
                // it.
                if (pos < 0)
                {
                    PathofImage = imagepath + "\\" + machinenumer.ToString();
                    if (!System.IO.Directory.Exists(PathofImage))
                    {
                        System.IO.Directory.CreateDirectory(PathofImage);
                    }
                }
                else
                {
                    // One folder per terminal serial number, where the photo browser reads them.
                    PathofImage = imagepath + "\\" + machinenumer.ToString();
                    if (IsUnderFolder(imagepath, PathofImage) && !System.IO.Directory.Exists(PathofImage))
                    {
                        System.IO.Directory.CreateDirectory(PathofImage);
                    }
                }

                // A file is written only after some PIN line has been seen and the upload carried
                // bytes; the OnPhoto event above has already fired either way.
                if (!String.IsNullOrEmpty(strImageNumber) && 0 != inbyte.Length)
                {
                    try
                    {
                        PathofImage = PathofImage + "\\" + ImageNumber;
                        // The file is written only when its full path stays under PhotoDirectory,
                        // so a PIN such as "..\x.jpg" that resolves outside the root is not
                        // written.
                        if (IsUnderFolder(imagepath, PathofImage))
                        {
                            System.IO.File.WriteAllBytes(@PathofImage, inbyte);
                        }
                    }
                    catch (Exception ex) { Log.LogHelper.Error(ex.Message, null); }
                }
                //图片文件编码规则（如图片文件的组成为：人员PIN（编号）+日期+时间+序号+组织机构编码：1010-1-20090327-181605-0.jpg,23-4-20090329-092102-0_000.jpg）

                if (!String.IsNullOrEmpty(m_mn))
                {
                    // Stores the stamp from the most recent photo POST, which may have come in an
                    // earlier request, against the terminal's serial number.
                    UpdateTerminalStamp(m_mn, AttPhotoStampString, ATTPHOTOStamp);
                }
            }
        }
        /// <summary>
        /// Both paths are resolved with GetFullPath, so ".." segments are applied before the
        /// case-insensitive prefix test. The trailing backslash makes "D:\Photos2\a.jpg" fail
        /// against the root "D:\Photos", while "D:\Photos\12\a.jpg" passes.
        /// </summary>
        private static bool IsUnderFolder(string baseFolder, string path)
        {
            string root = System.IO.Path.GetFullPath(baseFolder + "\\");
            string full = System.IO.Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        private void cdataProcess(byte[] bReceive, Socket remoteSocket)
        {
            string sBuffer = Encoding.ASCII.GetString(bReceive);  //取到设备发送的内容.
            string sHttpVersion = "";
            string sMIMEHeader = "text/plain";
            int iTotBytes = 0;
            // Takes the eight characters from the first "HTTP" after index 0, such as "HTTP/1.1",
            // and uses them as the version in the reply status line.
            sHttpVersion = sBuffer.Substring(sBuffer.IndexOf("HTTP", 1), 8);
            // Only GET requests get an options reply; any other cdata request is left unanswered
            // here.
            if (sBuffer.Substring(0, 3) == "GET")
            {
                #region Analy
                string stringSN = "";
                string stringStamp = "";        //服务器数据上传时间戳
                string stringOpStamp = "";
                string stringPhotoStamp = "";
                // Fixed values sent to every terminal; only Stamp, PhotoStamp, TransTimes,
                // TransInterval, Realtime and TimeZone change with stored data or settings.
                string ErrorDelay = "30";       //下次连接时间
                string Delay = "15";            //传送延迟时间
                string TransTimes = "";         //允许传送次数
                string TransInterval = "";      //允许传送时间间隔
                string TransFlag = "TransData AttPhoto";       //允许传送的项目
                string Realtime = "";           //即时传送设置
                string Encrypt = "";            //传送加密
                string index_SN = sBuffer.Substring(sBuffer.IndexOf("SN=") + 3);
                getnumber(index_SN, ref stringSN);
                string targetIP = string.Empty;
                {
                    try
                    {
                        targetIP = ((IPEndPoint)remoteSocket.RemoteEndPoint).Address.ToString();
                    }
                    catch (Exception ex)
                    {
                        Log.LogHelper.Error(ex.Message, null);
                    }
                }
                Entities.Terminals.Terminal entity = GetTerminalStamp(targetIP);
                if (null != entity)
                {
                    // The serial number stored for this IP is replaced whenever the terminal
                    // reports a different one.
                    if (entity.terminal_sns != stringSN)
                    {
                        //更新设备SN
                        UpdateTerminalSN(targetIP, stringSN);
                    }
                    stringStamp = entity.terminal_AttLogStamp;
                    stringPhotoStamp = entity.terminal_photostamp;
                }
                else
                {
                    // Here the event fires for any IP with no stored terminal, whatever
                    // AddNewTerminal says, unlike IsIPExisted.
                    if (null != OnNewTerminal)
                    {
                        OnNewTerminal(stringSN, targetIP);
                    }
                }
                Realtime = transePhotoSetting.RealTime.ToString();
                TransTimes = transePhotoSetting.TransTimes; //允许传送次数
                Encrypt = "0";
                TransInterval = transePhotoSetting.TransInterval.ToString();
                string timezone = "34";
                if (!string.IsNullOrEmpty(transePhotoSetting.Timezone))
                {
                    // Maps the stored setting to the value sent: even values give whole hours, odd
                    // values give minutes with 30 added. For example 26 gives 0, 20 gives -3, and
                    // 27 gives (13 - 13) * 60 + 30 = 30. A value that is not a number throws here
                    // and ends in the failure reply.
                    int ittime = int.Parse(transePhotoSetting.Timezone);
                    if (ittime % 2 == 0)
                    {
                        timezone = (ittime / 2 - 13).ToString();
                    }
                    else
                    {
                        timezone = ((ittime / 2 - 13) * 60 + 30).ToString();
                    }
                }

                // One "Key=value" line per option, each ending in CRLF; the first line carries the
                // serial number the terminal sent.
                string sb = "GET OPTION FROM:" + stringSN + "\r\n" +
                            "Stamp=" + stringStamp + "\r\n" +
                            "OpStamp=" + stringOpStamp + "\r\n" +
                            "PhotoStamp=" + stringPhotoStamp + "\r\n" +
                            "ErrorDelay=" + ErrorDelay + "\r\n" +
                            "Delay=" + Delay + "\r\n" +
                            "TransTimes=" + TransTimes + "\r\n" +
                            "TransInterval=" + TransInterval + "\r\n" +
                            "TransFlag=" + TransFlag + "\r\n" +
                            "Realtime=" + Realtime + "\r\n" +
                            "Encrypt=" + Encrypt + "\r\n" +
                            "TimeZone=" + timezone + "\r\n";
                byte[] bSendData = Encoding.GetEncoding("gb2312").GetBytes(sb);
                iTotBytes = bSendData.Length;
                SendHeader(sHttpVersion, sMIMEHeader, iTotBytes, " 200 OK", ref remoteSocket);
                SendToBrowser(bSendData, ref remoteSocket);
                remoteSocket.Close();
                #endregion
            }
        }

        //数字变换化
        private void getnumber(string sBuffer, ref string numberstr)
        {
            numberstr = "";
            for (int i = 0; i < sBuffer.Length; i++)
            {
                if (sBuffer[i] > '/' && sBuffer[i] < ':')
                {
                    numberstr += sBuffer[i];
                }
                else
                {
                    return;     //返回获得的字符串			
                }
            }
        }
        /// <summary>
        /// Sends "OK" whatever the branch, after checking the sender's IP against the terminal
        /// store. The GET checks below change nothing in the reply, and a POST carrying a photo
        /// stamp is also handed to AttPhotoLog before the reply goes out.
        /// </summary>
        private void getrequestProcess(byte[] bReceive, Socket remoteSocket)
        {
            string sBuffer = Encoding.GetEncoding("gb2312").GetString(bReceive);  //取到设备发送的内容.
            string sHttpVersion = "";
            string sMIMEHeader = "text/plain";
            string sb = "";
            int iTotBytes = 0;

            // Takes the eight characters from the first "HTTP" after index 0, as cdataProcess
            // does.
            sHttpVersion = sBuffer.Substring(sBuffer.IndexOf("HTTP", 1), 8);
            string sn = null; //找到设备SN号
            string index_SN = sBuffer.Substring(sBuffer.IndexOf("SN=") + 3);
            getnumber(index_SN, ref sn);
            sb = "OK";
            string targetIP = string.Empty;
            {
                try
                {
                    targetIP = ((IPEndPoint)remoteSocket.RemoteEndPoint).Address.ToString();
                }
                catch (Exception ex)
                {
                    Log.LogHelper.Error(ex.Message, null);
                }
            }
            IsIPExisted(sn, targetIP);
            #region judge response
            // Compares the ten characters starting at index 12 with "getrequest".
            if (sBuffer.Substring(0, 3) == "GET" && sBuffer.Substring(12, 10) == "getrequest")
            {
                if (sBuffer.IndexOf("INFO") > 0)
                {
                    sb = "OK";
                }
                else if (sBuffer.IndexOf("options") > 0)
                {
                    sb = "OK";
                }
            }
            if (sBuffer.Substring(0, 4) == "POST")
            {
                // Only a POST that names a stamp and a photo, and no OPLOG, has its body read for
                // the photo PIN.
                if (sBuffer.IndexOf("Stamp", 1) > 0 && (sBuffer.IndexOf("Photo", 1) > 0 || sBuffer.IndexOf("ATTPHOTO", 1) > 0) && sBuffer.IndexOf("OPLOG", 1) < 0)
                {
                    AttPhotoLog(sBuffer);
                }
            }
            #endregion
            byte[] bSendData = Encoding.GetEncoding("gb2312").GetBytes(sb);
            iTotBytes = bSendData.Length;
            SendHeader(sHttpVersion, sMIMEHeader, iTotBytes, " 200 OK", ref remoteSocket);
            SendToBrowser(bSendData, ref remoteSocket);
            remoteSocket.Close();
            sb = "";
        }

        private void devicecmdProcess(byte[] bReceive)
        {
        }
        /// <summary>
        /// Writes the status line and headers that go before a body: Server, Content-Type,
        /// Accept-Ranges, a GMT Date and a Content-Length equal to the body size, then the blank
        /// line that ends the headers. An empty MIME type falls back to text/html.
        /// </summary>
        private void SendHeader(string sHttpVersion, string sMIMEHeader, int iTotBytes, string sStatusCode, ref Socket mySocket)
        {

            string sBuffer = null;

            // if Mime type is not provided set default to text/html
            if (sMIMEHeader.Length == 0)
            {
                sMIMEHeader = "text/html";  // Default Mime Type is text/html
            }

            sBuffer = sBuffer + sHttpVersion + sStatusCode + "\r\n";
            sBuffer += "Server: ptm-server-b\r\n";
            sBuffer = sBuffer + "Content-Type: " + sMIMEHeader + "\r\n";
            sBuffer += "Accept-Ranges: bytes\r\n";
            DateTime now = DateTime.UtcNow;
            string[] months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
            // Builds the date by hand from UTC time: "Monday".Remove(3) gives "Mon", the day is
            // not zero-padded, and the time parts are, for example "Mon, 5 Jan 2009 08:03:09 GMT".
            sBuffer = sBuffer + "Date: " + now.DayOfWeek.ToString().Remove(3) + ", " + now.Day + " " + months[now.Month - 1] + " " + now.Year + " "
                + now.Hour.ToString("00") + ":" + now.Minute.ToString("00") + ":" + now.Second.ToString("00") + " GMT\r\n";
            sBuffer = sBuffer + "Content-Length: " + iTotBytes + "\r\n\r\n";

            byte[] bSendData = System.Text.Encoding.UTF8.GetBytes(sBuffer);
            SendToBrowser(bSendData, ref mySocket);
        }

        /// <summary>
        /// Builds the same header text as SendHeader but returns it instead of sending it.
        /// </summary>
        private string JointHeader(string sHttpVersion, string sMIMEHeader, int iTotBytes, string sStatusCode)
        {

            string sBuffer = null;

            // if Mime type is not provided set default to text/html
            if (sMIMEHeader.Length == 0)
            {
                sMIMEHeader = "text/html";  // Default Mime Type is text/html
            }

            sBuffer = sBuffer + sHttpVersion + sStatusCode + "\r\n";
            sBuffer += "Server: ptm-server-b\r\n";
            sBuffer = sBuffer + "Content-Type: " + sMIMEHeader + "\r\n";
            sBuffer += "Accept-Ranges: bytes\r\n";
            DateTime now = DateTime.UtcNow;
            string[] months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
            sBuffer = sBuffer + "Date: " + now.DayOfWeek.ToString().Remove(3) + ", " + now.Day + " " + months[now.Month - 1] + " " + now.Year + " "
                + now.Hour.ToString("00") + ":" + now.Minute.ToString("00") + ":" + now.Second.ToString("00") + " GMT\r\n";
            sBuffer = sBuffer + "Content-Length: " + iTotBytes + "\r\n\r\n";
            return sBuffer;

        }

        private void SendToBrowser(String sData, ref Socket mySocket)
        {
            // Encodes the text as gb2312, the same encoding used for the reply bodies, before
            // sending.
            SendToBrowser(Encoding.GetEncoding("gb2312").GetBytes(sData), ref mySocket);
        }

        /// <summary>
        /// Sends only on a socket that is still connected; send errors are logged and not thrown,
        /// so the caller's Close still runs.
        /// </summary>
        private void SendToBrowser(Byte[] bSendData, ref Socket mySocket)
        {
            try
            {
                if (mySocket != null)
                {
                    if (mySocket.Connected)
                    {
                        mySocket.Send(bSendData, bSendData.Length, SocketFlags.None);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.LogHelper.Error(ex.Message, null);
            }
        }

        /// <summary>
        /// 处理考勤机POST请求中的Stamp, Photo
        /// </summary>
        /// <param name="sBuffer"></param>
        private void AttPhotoLog(string sBuffer)
        {
            //找到Stamp
            int pos = 0;
            // The serial-number and stamp digits are taken from the first "SN=" and "Stamp="
            // anywhere in the request text.
            string Index_SN = sBuffer.Substring(sBuffer.IndexOf("SN=") + 3);
            string number_SN = "";
            getnumber(Index_SN, ref number_SN);
            string Index_Stamp = sBuffer.Substring(sBuffer.IndexOf("Stamp=") + 6);//pos + 6
            string strStamp = "";
            getnumber(Index_Stamp, ref strStamp);
            // Kept in a field because the photo bytes may come in a later fdata request, which
            // stores this stamp against the terminal.
            ATTPHOTOStamp = strStamp;

            //to find attlog data.
            pos = sBuffer.IndexOf("\r\n\r\n", 1);

            string index_tmp = sBuffer.Substring(pos + 4);
            AttPhotoProcess(index_tmp);
        }
        /// <summary>
        /// Keeps the text from "PIN=" onward as the pending photo name: the whole body when it has
        /// no newline after index 0, otherwise a run whose length is the index of that newline. A
        /// body without "PIN=" leaves the previous name in place, and any exception is swallowed
        /// with the field unchanged.
        /// </summary>
        private void AttPhotoProcess(string sBuffer)
        {
            try
            {
                string IN = "";
                int pos = sBuffer.IndexOf("PIN=");
                if (pos >= 0)
                {
                    int pos1 = sBuffer.IndexOf("\n", 1);
                    if (pos1 > 0)
                    {
                        IN = sBuffer.Substring(pos, pos1);
                    }
                    else
                    {
                        IN = sBuffer;
                    }
                }
                if (!string.IsNullOrEmpty(IN))
                {

                    strImageNumber = IN;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 处理考勤机POST请求中的Stamp, AttLog
        /// </summary>
        /// <param name="sBuffer"></param>
        private void AttLog(string sBuffer)
        {
            //找到Stamp
            int pos = 0;
            // Same SN and Stamp parsing as AttPhotoLog, followed by splitting the body into
            // attendance lines.
            string Index_SN = sBuffer.Substring(sBuffer.IndexOf("SN=") + 3);
            string number_SN = "";
            getnumber(Index_SN, ref number_SN);
            string Index_Stamp = sBuffer.Substring(sBuffer.IndexOf("Stamp=") + 6);//pos + 6
            string strStamp = "";
            getnumber(Index_Stamp, ref strStamp);

            //Update Terminal Stamp.
            UpdateTerminalStamp(number_SN, AttLogStampString, ATTPHOTOStamp);

            //to find attlog data.
            pos = sBuffer.IndexOf("\r\n\r\n", 1);

            string index_tmp = sBuffer.Substring(pos + 4);
            AttLogProcess(index_tmp, number_SN);
        }
        /// <summary>
        /// Saves the text before the first newline found after index 0, then recurses on the rest,
        /// one call per record line. A last piece with no newline after it is not saved. An
        /// exception on any line is logged and stops the remaining lines.
        /// </summary>
        private void AttLogProcess(string sBuffer, string sn)
        {
            try
            {
                if (sBuffer.Length == 0)    //空记录不要
                    return;
                //分解Attlog每个数据
                int pos = sBuffer.IndexOf("\n", 1);
                string IN = "";
                string tmp = string.Empty;
                if (pos > 0)
                {
                    IN = sBuffer.Substring(0, pos);
                    SaveAttLog(IN, sn);
                    tmp = sBuffer.Substring(pos + 1);
                }
                if (!string.IsNullOrEmpty(tmp))
                {
                    AttLogProcess(tmp, sn);
                }
            }
            catch (Exception ex)
            {
                Log.LogHelper.Error(ex.Message, null);
            }

        }
        /// <summary>
        /// Splits one tab-separated record: PIN, time and status must each be followed by a tab, or
        /// Substring throws into AttLogProcess's catch. Verify mode, work code and the first
        /// reserved field are optional; if any of them is missing the catch keeps all text after
        /// the status as the verify mode and uses 0 for the work code.
        /// </summary>
        private void SaveAttLog(string attlog, string sn)
        {
            //PIN(\t)DateTime(\t)Status(\t)Verify(\tWorkCode)(\tReserved1)(\tReserved2)(\t.....)
            #region analy
            string PIN = attlog.Substring(0, attlog.IndexOf("\t", 1));
            string afterPin = attlog.Substring(attlog.IndexOf("\t", 1) + 1);

            string Cardtime = afterPin.Substring(0, afterPin.IndexOf("\t", 1));
            string afterTime = afterPin.Substring(afterPin.IndexOf("\t", 1) + 1);

            string InOrOut = afterTime.Substring(0, afterTime.IndexOf("\t", 1));
            string afterStatus = afterTime.Substring(afterTime.IndexOf("\t", 1) + 1);

            string verifytype = string.Empty;
            string workcode = "0";

            string afterVerify = string.Empty;
            string afterWorkCode = string.Empty;
            string reserved1 = "0";
            try
            {
                verifytype = afterStatus.Substring(0, afterStatus.IndexOf("\t", 1));
                afterVerify = afterStatus.Substring(afterStatus.IndexOf("\t", 1) + 1);
                workcode = afterVerify.Substring(0, afterVerify.IndexOf("\t", 1));

                afterWorkCode = afterVerify.Substring(afterVerify.IndexOf("\t", 1) + 1);
                reserved1 = afterWorkCode.Substring(0, afterWorkCode.IndexOf("\t", 1));
                if (reserved1 == "255") reserved1 = "0";
            }
            catch
            {
                verifytype = afterStatus;
                workcode = "0";
                reserved1 = "0";
            }
            #endregion
            // The time and status must parse, or the record is dropped through AttLogProcess's
            // catch without an event; for example "2009-03-27 18:16:05" and "0" parse.
            Entities.Terminals.MonitorDetail monitorDetail = new Entities.Terminals.MonitorDetail()
            {
                occurtime = Convert.ToDateTime(Cardtime),
                pin = PIN,
                attstate = int.Parse(InOrOut),
                verifymode = verifytype,
                workcode = int.Parse(workcode),
                actionname = Global.Core.TerminalAction.WriteAttendanceFromTerminal
            };
            if (!string.IsNullOrEmpty(sn))
            {
                // The terminal is set only when a serial number was found, so handlers must allow
                // for a null terminal.
                monitorDetail.terminal = new Entities.Terminals.Terminal() { terminal_sns = sn };
            }
            if (null != OnNewPunch)
            {
                OnNewPunch(monitorDetail);
            }
        }
    }
}
