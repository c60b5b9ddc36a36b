/*
 * Exercises the program's terminal drivers against device files instead of live hardware. Each
 * test writes a file of tab-separated option and data records and points a driver at it through a
 * Terminal. It then checks what the driver returns and what records the file holds afterwards. The
 * constructor selects the test database and sets DeviceFolder before each test. Site (one zone,
 * one terminal, two employees) is built lazily on first use and shared by every test that reads
 * site.Value. Downloaded punches are counted back from att_punches and uploads are read back with
 * Records. The photo monitor and WDMS client are driven over loopback with FreePort and Send.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using VALLATO.BLL.HR;
using VALLATO.BLL.Terminal;
using VALLATO.DAL.HR;
using VALLATO.DAL.Terminal;
using VALLATO.DAL.WDMS;
using VALLATO.Entities.Constants;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.SDKFactory;
using VALLATO.SDKFactory.SDKS;
using VALLATO.WDMSControler;
using Xunit;

namespace VALLATO.Tests
{
    /// <summary>
    /// Device jobs through the program's drivers and the device stand-ins, whose files (one per
    /// device address) lie in a temporary folder named by the DeviceFolder setting. Only 127.0.0.1 is
    /// ever used as a network address.
    /// </summary>
    public class DeviceTests
    {
        /// <summary>
        /// Written into each device file as its COMKey option and given to terminals as
        /// terminal_connectpwd, so driver and file carry the same key;
        /// WrongOrWeakCommPasswordIsRefused shows that a different key does not connect.
        /// </summary>
        private const string CommKey = "135790";
        /// <summary>
        /// Kept inside TestDatabase.Folder; WriteDevice creates the folder on demand, so it need
        /// not exist when the setting is made.
        /// </summary>
        private static readonly string Devices = Path.Combine(TestDatabase.Folder, "devices");
        /// <summary>
        /// Lazy so the terminal, zone, employees and templates are created once per run by the
        /// first test that asks, after that test's constructor has selected the database; Lazy's
        /// default mode also keeps two tests on different threads from building it twice.
        /// </summary>
        private static readonly Lazy<Site> site = new Lazy<Site>(() => new Site());

        /// <summary>
        /// xUnit makes a new instance for every test, so the database and the DeviceFolder setting
        /// are reapplied before each one, including before Site is first built.
        /// </summary>
        public DeviceTests()
        {
            TestDatabase.Use();
            AppSettingHelper.SetConfigurations("DeviceFolder", Devices);
        }

        /// <summary>
        /// One zone with one standalone terminal and two employees (with a fingerprint and a face),
        /// made once for the run: within the unlicensed limits of 5 employees and 2 terminals.
        /// </summary>
        private sealed class Site
        {
            public readonly Terminal Terminal;
            public readonly Zone Zone;
            public readonly Employee Ann, Bob;

            public Site()
            {
                // Category 1 with status 1 gives the standalone, active terminal; a terminal with
                // category 2 is what GetSDK turns into PullSDK in the pull test.
                Terminal = new Terminal { terminal_name = "Front door", terminal_tcpip = "127.0.0.1", terminal_port = 5001, terminal_no = 1, terminal_connectpwd = CommKey, terminal_category = 1, terminal_status = 1, user_capacity = 3000 };
                Assert.Equal(ErrorCode.SUCCESS, new TerminalBLL().CreateTerminal(Terminal));
                Zone = new Zone { zoneName = "Device zone", clientID = ZKProtoCommon.Getlong(1, long.MaxValue) };
                // The terminal is put on the zone before the zone is saved; the sync test reaches
                // the terminal only through the zone list it is given.
                Zone.terminalList.Add(Terminal);
                new ZoneDAL().Create(Zone);
                // Employees are made after Zone is assigned because NewEmployee adds Zone to each
                // employee's zone list.
                Ann = NewEmployee("7001", "Ann");
                Bob = NewEmployee("7002", "Bob");
                TemplateBLL templates = new TemplateBLL();
                // Ann gets one fingerprint (type 10, index 0) and Bob one face (type 99, index
                // 50); the sync test expects exactly one template record and one face record on
                // the device from these.
                Assert.Equal(ErrorCode.SUCCESS, templates.CreateNewTemplate(new Template { employee = Ann, template_index = 0, template_type = 10, template_str = "FP-7001-0", template_len = 9, flag = 2, effective = 1 }));
                Assert.Equal(ErrorCode.SUCCESS, templates.CreateNewTemplate(new Template { employee = Bob, template_index = 50, template_type = 99, template_str = "FACE-7002", template_len = 9, flag = 2, effective = 1 }));
            }

            private Employee NewEmployee(string pin, string name)
            {
                // The card is the pin with 9 appended, e.g. pin 7001 gives card 70019, which the
                // sync test reads back from the seventh field of Ann's user record.
                Employee emp = new Employee { emp_pin = pin, emp_Name = new EmployeeName { emp_firstname = name, emp_lastname = "Device" }, emp_cardNumber = pin + "9", emp_privilege = "0" };
                emp.zoneList.Add(Zone);
                Assert.Equal(ErrorCode.SUCCESS, new EmployeeBLL().CreateEmployee(emp));
                return emp;
            }
        }

        /// <summary>
        /// Writes a device file as a tester would: tab-separated records, one per line.
        /// </summary>
        private static string WriteDevice(string name, params string[] records)
        {
            // Creating the folder here means no test needs to prepare it, and creating one that
            // already exists is harmless.
            Directory.CreateDirectory(Devices);
            string path = Path.Combine(Devices, name + ".txt");
            // Overwrites any earlier file of the same name, so a device starts each test with only
            // the records listed; the trailing newline ends the last record as well.
            File.WriteAllText(path, string.Join("\n", records) + "\n");
            return path;
        }

        private static List<string[]> Records(string path, string kind)
        {
            // Each line is split on tabs and kept when its first field equals kind; a blank line
            // splits to one empty field and so never matches a non-empty kind.
            return File.ReadAllLines(path).Select(l => l.Split('\t')).Where(r => r[0] == kind).ToList();
        }

        private static int PunchCount(Employee emp)
        {
            Hashtable p = new Hashtable();
            p.Add("id", emp.id);
            // Counts rows in att_punches directly by the employee's database id, independently of
            // the download code under test.
            return new EmployeeDAL().CreateResultSQLQuery("select count(*) from att_punches where employee_id=:id", p);
        }

        [Fact]
        public void DownloadPunchSavesNewPunchesOnceAndSkipsInactiveTerminals()
        {
            Site s = site.Value;
            // Five punch records: Ann 08:00 and 17:00, Bob 08:05, an exact repeat of Ann's 17:00
            // record, and pin 9999 which is in no employee list. The test expects the message 4
            // punches, 3 new and three rows (2 for Ann, 1 for Bob), so neither the repeat nor 9999
            // adds a row.
            WriteDevice("127.0.0.1_5001",
                "option\tCOMKey\t" + CommKey,
                "punch\t7001\t2031-05-04 08:00:00\t0\t1\t0",
                "punch\t7002\t2031-05-04 08:05:00\t0\t1\t0",
                "punch\t7001\t2031-05-04 17:00:00\t1\t1\t0",
                "punch\t7001\t2031-05-04 17:00:00\t1\t1\t0",
                "punch\t9999\t2031-05-04 09:00:00\t0\t1\t0");
            Terminal inactive = new Terminal { id = -1, terminal_name = "Closed gate", terminal_tcpip = "127.0.0.1", terminal_port = 5002, terminal_connectpwd = CommKey, terminal_category = 1, terminal_status = (int)Terminal_State.NotActived };
            List<string> messages = new List<string>();
            DownloadPunch.MessageEvent listener = (msg, id, finished) => messages.Add(msg);
            // DownloadPunch keeps its message formats, employee list and terminal list in static
            // fields, so each is set before the run; {0} takes the terminal name, and in
            // downloadedPunches {0} and {1} take total and new punches.
            DownloadPunch.notActived = "{0} is not active";
            DownloadPunch.connect2Ter = "Connect to {0}";
            DownloadPunch.beginDownload = "Download from {0}";
            DownloadPunch.connectFailedStr = "Cannot connect to {0}";
            DownloadPunch.downloadedPunches = "{0} punches, {1} new";
            DownloadPunch.DBEmployeeList = new List<Employee> { s.Ann, s.Bob };
            DownloadPunch.terminalList = new List<Terminal> { inactive, s.Terminal };
            // onMessage is static, so the handler is removed in finally; left attached it would
            // keep adding to this test's list during any later download.
            DownloadPunch.onMessage += listener;
            try
            {
                DownloadPunch.DownloadPunches();
                Assert.Equal(2, PunchCount(s.Ann));
                Assert.Equal(1, PunchCount(s.Bob));
                // A second pass over the unchanged device file must add nothing: counts stay 2 and
                // 1 and the message reads 4 punches, 0 new, so punches already stored are not
                // saved again.
                DownloadPunch.DownloadPunches();
                Assert.Equal(2, PunchCount(s.Ann));
                Assert.Equal(1, PunchCount(s.Bob));
            }
            finally
            {
                DownloadPunch.onMessage -= listener;
            }
            Assert.Contains("Closed gate is not active", messages);
            Assert.Contains("4 punches, 3 new", messages);
            Assert.Contains("4 punches, 0 new", messages);
            Assert.False(File.Exists(Path.Combine(Devices, "127.0.0.1_5002.txt")));
        }

        [Fact]
        public void DataSyncUploadsZoneEmployeesWithTemplatesAndFaces()
        {
            Site s = site.Value;
            // The device is given fingerprint version 10, the type of Ann's template, and face
            // function on; with these options the test expects both the fingerprint and the face
            // to be uploaded.
            string device = WriteDevice("127.0.0.1_5001", "option\tCOMKey\t" + CommKey, "option\tFPVersion\t10", "option\tFaceFunOn\t1");
            // Only the site's zone is passed, so the sync works with that zone's terminal; the
            // employee and template lists are read from the database here, after Site has stored
            // its rows.
            TerminalDataSync sync = new TerminalDataSync(new List<Zone> { s.Zone })
            {
                DBEmployeeList = new EmployeeBLL().GetAllEmployee(),
                DBTemplateList = new TemplateBLL().GetAllTemplate(),
                connect2Terminal = "Connect to {0}", connectFailedStr = "Cannot connect to {0}", licenseUsersLimit = "Licence limit",
                UploadEmployeeToTerminal = "{0} users, {1} fingerprints, {2} faces to {3}",
                setUserError = "Set user {0}-{1} failed: {2}", setTemplateError = "Set template {0}-{1} failed: {2}", DeleteEmployeeFailed = "Delete {0} in {1} failed",
                BeginDownloadEmployee = "Users from {0}", BeginDownloadTemplate = "Templates from {0}", BeginUploadEmployee = "Users to {0}", BeginUploadTemplate = "Templates to {0}",
                DownloadEmployee = "Got {0} users from {1}", DownloadTemplate = "Got {0} templates from {1}", NoActiveTerminal = "No active terminal in {0}",
                MsgSaveNewEmployees = "Saved {0} users", MsgSaveNewTemplates = "Saved {0} templates", MsgSaveNewEmployeesFailed = "Users not saved: {0}",
                MsgSaveNewTemplatesFailed = "Templates not saved: {0}", MsgSyncDataFinished = "Finished"
            };
            List<string> messages = new List<string>();
            sync.onMessage += m => messages.Add(m);

            sync.SyncData();

            // Format {0} users, {1} fingerprints, {2} faces to {3}: the 2 zone employees, Ann's 1
            // fingerprint, Bob's 1 face, and terminal Front door.
            Assert.Contains("2 users, 1 fingerprints, 1 faces to Front door", messages);
            // User records carry the pin in field 1, the name as first.last in field 2
            // (Ann.Device) and the card in field 6; template records carry pin, index, 1 and data,
            // and face records pin, index and data.
            Assert.Equal(new[] { "7001", "7002" }, Records(device, "user").Select(r => r[1]).OrderBy(p => p));
            Assert.Equal("Ann.Device", Records(device, "user").Single(r => r[1] == "7001")[2]);
            Assert.Equal("70019", Records(device, "user").Single(r => r[1] == "7001")[6]);
            Assert.Equal(new[] { "template", "7001", "0", "1", "FP-7001-0" }, Records(device, "template").Single());
            Assert.Equal(new[] { "face", "7002", "50", "FACE-7002" }, Records(device, "face").Single());
        }

        [Fact]
        public void PullDeviceUsersAndPunchesGoThroughPullSDK()
        {
            // The pull panel's file is named USB, not by an address, and its records use key=value
            // fields; ComPwd equals the panel's password, and only the first log record's pin
            // belongs to a known employee.
            string device = WriteDevice("USB",
                "option\t~SerialNumber\tPULL0001",
                "option\tDeviceID\t1",
                "option\tComPwd\t246810",
                "user\tPIN=7001\tName=Ann\tCard=70019\tPIN2=7001",
                "routelog\tUserpin2=7001\tDatetime=2031-06-01 09:15:00\tAttState=0\tverified=1",
                "routelog\tUserpin2=8888\tDatetime=2031-06-01 09:20:00\tAttState=0\tverified=1");
            // No address or port is set; category 2 alone makes GetSDK return a PullSDK, as the
            // next assert checks.
            Terminal panel = new Terminal { terminal_name = "Panel", terminal_category = 2, terminal_connectpwd = "246810", terminal_sns = "PULL0001" };
            BaseSDK sdk = GetSDK.CreatSDK(panel);
            Assert.IsType<VALLATO.SDKFactory.SDKS.PullSDK>(sdk);
            // Success is a positive value here; Disconnect sits in finally so the panel is closed
            // even when an assert fails.
            Assert.True(sdk.Connect() > 0);
            try
            {
                Assert.Equal("PULL0001", sdk.para.terminal_sn);
                // One user record in the file gives user_count 1.
                Assert.Equal(1, sdk.para.user_count);
                Employee ann = sdk.GetEmps().Single();
                Assert.Equal("7001", ann.emp_pin);
                Assert.Equal("Ann", ann.emp_Name.emp_firstname);
                Assert.Equal("70019", ann.emp_cardNumber);

                // An id is set on ann before she is passed in; the test expects the one punch to
                // hold this same object, and the 8888 log record, whose pin matches no given
                // employee, to yield no punch.
                ann.id = 42;
                Punches punch = sdk.GetPunches(new List<Employee> { ann }).Single();
                Assert.Equal(new DateTime(2031, 6, 1, 9, 15, 0), punch.punch_time);
                Assert.Same(ann, punch.employee);

                string message;
                Employee cid = new Employee { emp_pin = "7003", emp_Name = new EmployeeName { emp_firstname = "Cid" }, emp_cardNumber = "70039" };
                // SetEmps is expected to return 1 for one employee and to append a user record in
                // the file's key=value layout, with PIN2 equal to PIN.
                Assert.Equal(1, sdk.SetEmps(new List<Employee> { cid }, false, false, out message));
                Assert.Contains("user\tPIN=7003\tName=Cid\tCard=70039\tPIN2=7003", File.ReadAllLines(device));
                // A name outside ASCII comes back as it went in.
                Employee zoe = new Employee { emp_pin = "7004", emp_Name = new EmployeeName { emp_firstname = "Zoë" } };
                Assert.Equal(1, sdk.SetEmps(new List<Employee> { zoe }, false, false, out message));
                Assert.Equal("Zoë", sdk.GetEmps().Single(e => e.emp_pin == "7004").emp_Name.emp_firstname);
                // After ClearAttLog no routelog record is left in the device file.
                Assert.Equal(1, sdk.ClearAttLog());
                Assert.Empty(Records(device, "routelog"));
            }
            finally
            {
                sdk.Disconnect();
            }
        }

        [Fact]
        public void WrongOrWeakCommPasswordIsRefused()
        {
            // Two devices at once: a standalone one at port 5003 whose key is 1234, and the USB
            // panel file whose password is 246810.
            WriteDevice("127.0.0.1_5003", "option\tCOMKey\t1234");
            WriteDevice("USB", "option\tComPwd\t246810");
            Terminal standalone = new Terminal { terminal_name = "Side door", terminal_tcpip = "127.0.0.1", terminal_port = 5003, terminal_category = 1 };

            // A key of 4321 against the file's 1234 gives zero or less from Connect.
            standalone.terminal_connectpwd = "4321";
            Assert.True(GetSDK.CreatSDK(standalone).Connect(false, false) <= 0);
            standalone.terminal_connectpwd = "1234";
            // With the matching key 1234, Connect's second argument decides: true yields
            // LOW_PASSWORD_COMPLEXITY, false yields CONNECT_SUCCESS; each call gets a fresh SDK
            // from CreatSDK.
            Assert.Equal(ConnectState.LOW_PASSWORD_COMPLEXITY, GetSDK.CreatSDK(standalone).Connect(false, true));
            BaseSDK sdk = GetSDK.CreatSDK(standalone);
            Assert.Equal(ConnectState.CONNECT_SUCCESS, sdk.Connect(false, false));
            sdk.Disconnect();

            // 000000 against the panel file's 246810 must be refused as well.
            Terminal panel = new Terminal { terminal_category = 2, terminal_connectpwd = "000000" };
            Assert.True(GetSDK.CreatSDK(panel).Connect() <= 0);
        }

        [Fact]
        public void PhotoPushedToPhotoMonitorLandsInThePhotoFolder()
        {
            string photos = Path.Combine(TestDatabase.Folder, "photos");
            // A free loopback port is found first, and the photo settings point the monitor at it
            // over HTTP before PhotoMonitor is built; PhotoUseHttp goes back to 0 in finally.
            int port = FreePort();
            AppSettingHelper.SetConfigurations("PhotoMonitorAddress", "127.0.0.1");
            AppSettingHelper.SetConfigurations("PhotoUseHttp", "1");
            AppSettingHelper.SetConfigurations("PhotoPort", port.ToString());
            AppSettingHelper.SetConfigurations("PhotoDirectory", photos);
            PhotoMonitor monitor = new PhotoMonitor();
            try
            {
                Assert.True(monitor.StartListen());
                // 3000 bytes in a repeating pattern, so the saved file can be compared byte for
                // byte.
                byte[] jpeg = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
                // First request: an ATTPHOTO posting whose PIN line names the photo
                // 20310102103000-7001.jpg, sent for serial 3456789; the reply must contain OK.
                string body = "PIN=20310102103000-7001.jpg\nSN=3456789\n";
                Assert.Contains("OK", Send(port, Encoding.ASCII.GetBytes(
                    "POST /iclock/getrequest?SN=3456789&table=ATTPHOTO&Stamp=77 HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Length: " + body.Length + "\r\n\r\n" + body)));
                // Second request: fdata with size 3000; the body is the six bytes photo plus NUL
                // followed by the image, so Content-Length is 3000 + 6 = 3006.
                byte[] head = Encoding.ASCII.GetBytes(
                    "POST /iclock/fdata?SN=3456789&size=" + jpeg.Length + " HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Length: " + (jpeg.Length + 6) + "\r\n\r\nphoto\0");
                Assert.Contains("OK", Send(port, head.Concat(jpeg).ToArray()));

                string saved = null;
                // Polls up to 50 times, 100 ms apart (about 5 seconds), anywhere under the photo
                // folder, for the file name given in the first request's PIN line.
                for (int i = 0; i < 50 && saved == null; i++, Thread.Sleep(100))
                    saved = Directory.Exists(photos) ? Directory.GetFiles(photos, "20310102103000-7001.jpg", SearchOption.AllDirectories).FirstOrDefault() : null;
                Assert.NotNull(saved);
                // A further 200 ms before reading, so the comparison is not made against a file
                // that has appeared but is still being written.
                Thread.Sleep(200);
                Assert.Equal(jpeg, File.ReadAllBytes(saved));
            }
            finally
            {
                monitor.StopListen();
                AppSettingHelper.SetConfigurations("PhotoUseHttp", "0");
            }
        }

        internal static int FreePort()
        {
            // Port 0 lets the system choose an unused loopback port, which is read back and
            // released at once for the monitor to bind.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// One request as a device sends it (all at once), and the reply up to the server's close.
        /// </summary>
        internal static string Send(int port, byte[] request)
        {
            // SocketException is retried 30 times, 100 ms apart, while the listener may not be
            // accepting yet; on attempt 30 the filter is false and the exception reaches the
            // caller, after 31 tries in all.
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, port);
                        NetworkStream stream = client.GetStream();
                        // A 10-second read timeout stops a server that never closes from hanging
                        // the test; a timeout surfaces as IOException, which this loop does not
                        // retry.
                        stream.ReadTimeout = 10000;
                        stream.Write(request, 0, request.Length);
                        MemoryStream reply = new MemoryStream();
                        // CopyTo reads until the server closes the connection, so headers and body
                        // come back together as one ASCII string.
                        stream.CopyTo(reply);
                        return Encoding.ASCII.GetString(reply.ToArray());
                    }
                }
                catch (SocketException) when (attempt < 30)
                {
                    Thread.Sleep(100);
                }
            }
        }

        [Fact]
        public void WdmsClientReportsItsStatusAndTerminalChangesAreQueued()
        {
            List<bool> states = new List<bool>();
            // Signalled by the first status report so the test can wait on it; states is locked
            // because reports arrive on another thread while the test waits.
            ManualResetEvent reported = new ManualResetEvent(false);
            WDMSMain.ChangeWDMSStatusDelegate listener = (connected, pushing, processing, authorized) => { lock (states) states.Add(connected); reported.Set(); };
            WDMSMain.WDMSFunInstance = new WDMSFunction(new WDMSSettings { WDMSAutodatasync = 1, WDMSIP = "127.0.0.1", WDMSPort = 8088 });
            WDMSMain.OnStatusChangeEvent += listener;
            AppSettingHelper.SetConfigurations("WDMSAutoSync", "1");
            try
            {
                WDMSMain.Start();
                // Start must report within 5 seconds and Stop must report once more: exactly
                // connected true, then false, or the Equal fails.
                Assert.True(reported.WaitOne(5000));
                WDMSMain.Stop();
                Assert.Equal(new[] { true, false }, states);

                // Created while WDMS auto sync is still on, so the test expects a push queue entry
                // starting device add that names the serial PUSH0001.
                Terminal gate = new Terminal { terminal_name = "Push gate", terminal_tcpip = "127.0.0.1", terminal_port = 5009, terminal_sns = "PUSH0001", terminal_category = 1, terminal_status = 1 };
                Assert.Equal(ErrorCode.SUCCESS, new TerminalBLL().CreateTerminal(gate));
                Assert.Contains(new PushqueueDAL().FindAll(), q => q.Content.StartsWith("device add") && q.Content.Contains("PUSH0001"));
            }
            finally
            {
                WDMSMain.OnStatusChangeEvent -= listener;
                AppSettingHelper.SetConfigurations("WDMSAutoSync", "0");
            }
        }
    }
}
