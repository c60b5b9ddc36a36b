using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIns;
using DevExpress.XtraGrid;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.BLL.Terminal;
using VALLATO.DAL.HR;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Permission;
using VALLATO.UI.Terminal.AttPhotoManage;
using Xunit;

namespace VALLATO.Tests
{
    /// <summary>
    /// The device jobs as the program starts them (its main window, its start, the monitor window),
    /// on simulated terminals whose files lie in a folder of these tests; every one is at 127.0.0.1.
    /// </summary>
    public class DeviceJobTests
    {
        private const string Loopback = "127.0.0.1";
        /// <summary>
        /// The connection password given to stored terminals; the device files set the same value
        /// as their COMKey option so that the two match.
        /// </summary>
        private const string CommKey = "246802";
        /// <summary>
        /// 2500 bytes generated from the index, used as photo content so a stored file can be
        /// compared byte for byte with what was sent.
        /// </summary>
        private static readonly byte[] Jpeg = Enumerable.Range(0, 2500).Select(i => (byte)(i * 13)).ToArray();

        /// <summary>
        /// The current device folder; Device writes its files here, and UseDevices changes it and
        /// the matching setting together.
        /// </summary>
        private string devices;

        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts on the test database, the
        /// default device folder and a photo folder under the test folder.
        /// </summary>
        public DeviceJobTests()
        {
            TestDatabase.Use();
            UseDevices("jobdevices");
            GlobaVaribles.AttPhotoDirectory = Path.Combine(TestDatabase.Folder, "AttPhoto");
        }

        private void UseDevices(string folder)
        {
            devices = Path.Combine(TestDatabase.Folder, folder);
            AppSettingHelper.SetConfigurations("DeviceFolder", devices);
        }

        /// <summary>
        /// Each record becomes one line, and the text ends in a newline so that a record appended
        /// later starts on its own line. The file is named after the terminal's address and port,
        /// and its full path is returned so that a test can change it.
        /// </summary>
        private string Device(string name, params string[] records)
        {
            Directory.CreateDirectory(devices);
            string path = Path.Combine(devices, name + ".txt");
            File.WriteAllText(path, string.Join("\n", records) + "\n");
            return path;
        }

        /// <summary>
        /// The employee of these tests, made again when another test has initialised the database.
        /// </summary>
        private static Employee Dee()
        {
            // Finds the employee by PIN first, so that repeated runs on the same database reuse
            // the one row and do not create duplicates.
            Employee emp = new EmployeeDAL().GetEntities("from Employee e where e.emp_pin = :pin", new Hashtable { { "pin", "7101" } }).FirstOrDefault();
            if (emp == null)
            {
                emp = new Employee { emp_pin = "7101", emp_Name = new EmployeeName { emp_firstname = "Dee", emp_lastname = "Jobs" }, emp_privilege = "0" };
                Assert.Equal(ErrorCode.SUCCESS, new EmployeeBLL().CreateEmployee(emp));
            }
            return emp;
        }

        private static Terminal Stored(string name, int port)
        {
            // The terminal points at the simulated device on the given port and uses the shared
            // password; the test fails at once if the business layer refuses it.
            Terminal terminal = new Terminal { terminal_name = name, terminal_tcpip = Loopback, terminal_port = port, terminal_no = 1, terminal_connectpwd = CommKey, terminal_category = 1, terminal_status = 1 };
            Assert.Equal(ErrorCode.SUCCESS, new TerminalBLL().CreateTerminal(terminal));
            return terminal;
        }

        /// <summary>
        /// The program knows a terminal by its address, and every simulated one is at 127.0.0.1: while
        /// a test registers terminals by address, those other tests stored there are set aside.
        /// </summary>
        private sealed class AddressSetAside : IDisposable
        {
            private const string Aside = "127.0.0.1 (set aside)";

            public AddressSetAside()
            {
                Move(Loopback, Aside);
            }

            public void Dispose()
            {
                Move(Aside, Loopback);
            }

            private static void Move(string from, string to)
            {
                new TerminalDAL().CreateSQLQuery("update att_terminal set terminal_tcpip=:to where terminal_tcpip=:from", new Hashtable { { "from", from }, { "to", to } });
            }
        }

        private static FrmMain OpenMain(string menuFlag)
        {
            // The main window is opened only after a login with empty credentials.
            LoginManagement.Login(string.Empty, string.Empty);
            FrmMain main = new FrmMain();
            main.Show();
            // A null flag leaves the navigation as it opens; otherwise the node with that key is
            // selected, and Single fails the test unless exactly one such node exists anywhere in
            // the tree.
            if (menuFlag != null)
            {
                TreeView navigation = UiTests.Find<TreeView>(main, "treeNavigation");
                navigation.SelectedNode = navigation.Nodes.Find(menuFlag, true).Single();
            }
            return main;
        }

        private static ToolStripItem Tool(FrmMain main, string name)
        {
            // Expects exactly one ToolStrip directly on the main window and takes its item by
            // name.
            return main.Controls.OfType<ToolStrip>().Single().Items[name];
        }

        /// <summary>
        /// While a modal dialog of the type is open, step runs on it every tick; after 30 s the dialog
        /// is closed, and the test fails on what it has not seen.
        /// </summary>
        private static System.Windows.Forms.Timer During(string formType, Action<Form> step)
        {
            // Counts only the ticks on which the dialog is visible, so the limit is 300 ticks of
            // 100 ms, about 30 s, of the dialog being open.
            int ticks = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Matches by type name and visibility because the dialog is created by the
                // program, and the test holds no reference to it.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == formType && f.Visible);
                // Aborting sets the modal result and closes the dialog, which lets the blocked
                // ShowDialog call return and the test go on to its assertions.
                if (form != null && ++ticks > 300)
                    form.DialogResult = DialogResult.Abort;
                else if (form != null)
                    step(form);
            };
            // The returned timer is disposed by the caller's using block, which stops it once the
            // job under test has returned.
            timer.Start();
            return timer;
        }

        private static bool WaitFor(Func<bool> done)
        {
            // Up to 400 rounds of 50 ms, about 20 s, with the message loop pumped on every round
            // so that UI work and timers can run.
            for (int i = 0; i < 400 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // Checks once more after the loop, so a condition met during the last sleep still
            // counts.
            return done();
        }

        private static string Notice(Form form)
        {
            // The dialog's message is taken as the texts of all its labels, joined by spaces.
            return string.Join(" ", form.Controls.OfType<Label>().Select(l => l.Text));
        }

        private static int PunchCount(Employee emp)
        {
            return new EmployeeDAL().CreateResultSQLQuery("select count(*) from att_punches where employee_id=:id", new Hashtable { { "id", emp.id } });
        }

        [Fact]
        public void DownloadPunchesOnTheToolbarSavesTheActiveTerminalsNewPunches()
        {
            Employee emp = Dee();
            // Two punches are for the test employee and one is for a PIN no employee here has; the
            // expected message counts two read and two new.
            Device("127.0.0.1_6201", "option\tCOMKey\t" + CommKey,
                "punch\t7101\t2032-03-01 08:00:00\t0\t1\t0", "punch\t7101\t2032-03-01 17:00:00\t1\t1\t0", "punch\t9998\t2032-03-01 09:00:00\t0\t1\t0");
            Stored("Job door", 6201);
            List<string> lines = null;
            UiTests.OnUiThread(() =>
            {
                using (FrmMain main = OpenMain(null))
                {
                    Tool(main, "Download punches").PerformClick();
                    // The download runs in the background, and GlobaVaribles.IsDownloading falls
                    // back to false when it is done.
                    Assert.True(WaitFor(() => !GlobaVaribles.IsDownloading));
                    // Lets the window add its last messages to the list before they are read.
                    Application.DoEvents();
                    lines = UiTests.Find<ListBox>(main, "listMessages").Items.Cast<string>().ToList();
                }
            });
            // The summary line is expected to follow right after this terminal's heading line.
            int at = lines.IndexOf("Downloading punches from Job door");
            Assert.True(at >= 0);
            Assert.Equal("2 punches read, 2 new", lines[at + 1]);
            // Only the employee's two punches reach att_punches.
            Assert.Equal(2, PunchCount(emp));
        }

        /// <summary>
        /// The toolbar's search on the terminal screen: every terminal listed is taken, and the notice
        /// that ends the search is returned.
        /// </summary>
        private static string Search(List<string> listed)
        {
            string notice = null;
            UiTests.OnUiThread(() =>
            {
                using (FrmMain main = OpenMain("DeviceManagement"))
                using (During("SearchTerminalList", f =>
                {
                    // Cleared on every tick so the list holds only the items last checked before
                    // the dialog closes.
                    listed.Clear();
                    listed.AddRange(f.Controls.OfType<CheckedListBox>().Single().CheckedItems.Cast<object>().Select(t => t.ToString()));
                    // Accepting the list lets the search go on to register the checked terminals;
                    // the notice it then shows is caught by the second timer.
                    f.DialogResult = DialogResult.OK;
                }))
                using (During("FrmInformation", f =>
                {
                    notice = Notice(f);
                    f.DialogResult = DialogResult.OK;
                }))
                {
                    // The click blocks in the dialogs until the timers close them, and the usings
                    // dispose the timers only after it returns.
                    Tool(main, "Search terminals").PerformClick();
                }
            });
            return notice;
        }

        [Fact]
        public void SearchListsTheAnsweringTerminalsAndRegistersThemWithinTheLicence()
        {
            int port;
            // Binding to port 0 lets the system choose a free UDP port; the probe is disposed so
            // that the responder can bind the same port.
            using (UdpClient probe = new UdpClient(0))
                port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            UseDevices("searchdevices");
            Device("127.0.0.1_6301", "option\tSerialNumber\t5556301");
            Device("127.0.0.1_6302", "option\tSerialNumber\t5556302");
            // This device has the PowerOff option set, and it is not expected in the list below.
            Device("127.0.0.1_6303", "option\tSerialNumber\t5556303", "option\tPowerOff\t1");
            // Sends the search to the loopback responder instead of a broadcast.
            AppSettingHelper.SetConfigurations("SearchTerminalAddress", Loopback);
            AppSettingHelper.SetConfigurations("SearchTerminalPort", port.ToString());
            TerminalBLL terminals = new TerminalBLL();
            List<string> listed = new List<string>();
            using (new SearchResponder(port))
            using (new AddressSetAside())
            {
                // At the unlicensed limit, a terminal found that is not stored yet is not added.
                for (int i = terminals.GetTerminalCount(); i < ZKLicense.limitDevices; i++)
                    Assert.Equal(ErrorCode.SUCCESS, terminals.CreateTerminal(new Terminal { terminal_name = "Spare " + i, terminal_category = 2 }));
                // Measured after the spares are added, so the count shows that the search added
                // nothing at the limit.
                int stored = terminals.GetTerminalCount();
                Assert.Equal("0 terminals added, 0 updated", Search(listed));
                Assert.Equal(new[] { "127.0.0.1:6301 5556301", "127.0.0.1:6302 5556302" }, listed);
                Assert.Equal(stored, terminals.GetTerminalCount());
                // The terminals found were neither added nor stored at the address.
                Assert.Null(terminals.GetTerminalByIP(Loopback));

                // The terminal stored at the address takes the port each answer gives, the last one last.
                Terminal known = Stored("Search gate", 6300);
                Assert.Equal("0 terminals added, 2 updated", Search(listed));
                Terminal updated = terminals.GetTerminalByIP(Loopback);
                Assert.Equal(known.id, updated.id);
                // The answer from port 6302 was handled last, so its port is the one kept.
                Assert.Equal(6302, updated.terminal_port);
            }
        }

        [Fact]
        public void AndroidSearchWithoutItsControlServerEndsInItsMessage()
        {
            // Seeded with a value the search dialog would replace, to show that the dialog never
            // opened.
            List<string> listed = new List<string> { "not shown" };
            // A static flag, so it is reset in finally and later tests do not run in Android mode.
            GlobaVaribles.IsAndroid = true;
            try
            {
                // The message comes from the information dialog that replaces the search.
                Assert.Equal("The control server connection is not open", Search(listed));
            }
            finally
            {
                GlobaVaribles.IsAndroid = false;
            }
            Assert.Equal(new[] { "not shown" }, listed);
        }

        [Fact]
        public void AttendancePhotosAreDownloadedFromTheTerminalsAndBrowsed()
        {
            Employee emp = Dee();
            // The photo record's name carries the capture time and the PIN, which the assertions
            // below expect back.
            Device("127.0.0.1_6401", "option\tCOMKey\t" + CommKey, "option\tSerialNumber\tPH6401", "attphoto\t20320302081500-7101.jpg\t" + Convert.ToBase64String(Jpeg));
            Stored("Photo door", 6401);
            List<PhotoEntity> shown = null;
            UiTests.OnUiThread(() =>
            {
                bool clicked = false;
                // Selecting the attendance photo node opens the download form; the two timers
                // answer it and any information dialog it shows.
                using (FrmMain main = OpenMain(null))
                using (During("FrmInformation", f => f.DialogResult = DialogResult.OK))
                using (During("FormDownloadPhoto", f =>
                {
                    // Read on every tick, so the last value is the grid's list when the form
                    // closes.
                    shown = UiTests.Find<GridControl>(f, "gridControl1").DataSource as List<PhotoEntity>;
                    // The first tick starts the download; later ticks close the form once the grid
                    // lists a photo.
                    if (!clicked)
                        UiTests.Find<Button>(f, "btnDownloadPhoto").PerformClick();
                    else if (shown.Count > 0)
                        f.DialogResult = DialogResult.OK;
                    // Set after the branch, so the download button is clicked only once.
                    clicked = true;
                }))
                {
                    TreeView navigation = UiTests.Find<TreeView>(main, "treeNavigation");
                    navigation.SelectedNode = navigation.Nodes.Find("AttPhoto", true).Single();
                }
            });
            // The photo is matched by terminal name because earlier tests may have left photos
            // from other terminals.
            PhotoEntity photo = shown.Single(p => p.Ter.terminal_name == "Photo door");
            Assert.Equal("PH6401", photo.Ter.terminal_sns);
            Assert.Equal("7101", photo.empPin);
            Assert.Equal(emp.emp_Name.Fullname, photo.empName);
            Assert.Equal(new DateTime(2032, 3, 2, 8, 15, 0), photo.CapturedTime);
            // The saved file holds exactly the bytes from the device file's Base64 record.
            Assert.Equal(Jpeg, File.ReadAllBytes(photo.FilePath));
        }

        [Fact]
        public void PhotoPushedToTheListenerTheStartOpensIsBrowsedUnderItsTerminal()
        {
            Employee emp = Dee();
            // The listener is configured over HTTP on a free port at the loopback address; the
            // photo directory setting is emptied.
            int port = DeviceTests.FreePort();
            AppSettingHelper.SetConfigurations("PhotoUseHttp", "1");
            AppSettingHelper.SetConfigurations("PhotoMonitorAddress", Loopback);
            AppSettingHelper.SetConfigurations("PhotoPort", port.ToString());
            AppSettingHelper.SetConfigurations("PhotoDirectory", string.Empty);
            Terminal door = null;
            List<PhotoEntity> photos = null;
            using (new AddressSetAside())
            {
                Stored("Push door", 6501);
                Program.StartPhotoMonitor();
                try
                {
                    // The handshake carries the serial number; door.terminal_sns and
                    // door.terminal_sn are expected to take it.
                    Assert.Contains("GET OPTION FROM:5556501", DeviceTests.Send(port, Encoding.ASCII.GetBytes(
                        "GET /iclock/cdata?SN=5556501&options=all&pushver=2.0 HTTP/1.1\r\nHost: 127.0.0.1\r\n\r\n")));
                    // The ATTPHOTO request names the photo whose data follows.
                    string body = "PIN=20320303091000-7101.jpg\nSN=5556501\n";
                    Assert.Contains("OK", DeviceTests.Send(port, Encoding.ASCII.GetBytes(
                        "POST /iclock/getrequest?SN=5556501&table=ATTPHOTO&Stamp=88 HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Length: " + body.Length + "\r\n\r\n" + body)));
                    // The body is a six-byte 'photo' and NUL prefix and then the JPEG, hence the
                    // content length of the JPEG size plus 6.
                    byte[] head = Encoding.ASCII.GetBytes(
                        "POST /iclock/fdata?SN=5556501&size=" + Jpeg.Length + " HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Length: " + (Jpeg.Length + 6) + "\r\n\r\nphoto\0");
                    Assert.Contains("OK", DeviceTests.Send(port, head.Concat(Jpeg).ToArray()));
                    // Read after the handshake so that the stored terminal carries the serial
                    // number it set.
                    door = new TerminalBLL().GetTerminalByIP(Loopback);
                    // The listener answers before it writes the photo.
                    Assert.True(WaitFor(() => (photos = AttPhotoManager.GetPhotos(new List<Terminal> { door })).Count == 1 && new FileInfo(photos[0].FilePath).Length == Jpeg.Length));
                    // A second photo without a size field, sent in two pieces 0.7 s apart.
                    body = "PIN=20320303091500-7101.jpg\nSN=5556501\n";
                    DeviceTests.Send(port, Encoding.ASCII.GetBytes(
                        "POST /iclock/getrequest?SN=5556501&table=ATTPHOTO&Stamp=89 HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Length: " + body.Length + "\r\n\r\n" + body));
                    // Sent through a raw connection so the body arrives in two writes with a pause
                    // between them.
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, port);
                        NetworkStream stream = client.GetStream();
                        head = Encoding.ASCII.GetBytes("POST /iclock/fdata?SN=5556501 HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Length: " + (Jpeg.Length + 6) + "\r\n\r\nphoto\0");
                        stream.Write(head.Concat(Jpeg.Take(1000)).ToArray(), 0, head.Length + 1000);
                        Thread.Sleep(700);
                        stream.Write(Jpeg, 1000, Jpeg.Length - 1000);
                        // Reads the reply until the listener closes the connection, with 10 s
                        // allowed for each read.
                        stream.ReadTimeout = 10000;
                        stream.CopyTo(new MemoryStream());
                    }
                    Assert.True(WaitFor(() => (photos = AttPhotoManager.GetPhotos(new List<Terminal> { door })).Count == 2));
                }
                finally
                {
                    // Stops the listener and turns HTTP photos off again even when an assertion
                    // fails, so later tests start without them.
                    Program.StopPhotoMonitor();
                    AppSettingHelper.SetConfigurations("PhotoUseHttp", "0");
                }
                Assert.Equal("5556501", door.terminal_sns);
                Assert.Equal(5556501, door.terminal_sn);
                Assert.All(photos, p => Assert.Equal("7101", p.empPin));
                // The captured times come from the names in the two ATTPHOTO bodies, compared in
                // time order.
                Assert.Equal(new[] { new DateTime(2032, 3, 3, 9, 10, 0), new DateTime(2032, 3, 3, 9, 15, 0) }, photos.Select(p => p.CapturedTime).OrderBy(t => t));
                Assert.All(photos, p => Assert.Equal(Jpeg, File.ReadAllBytes(p.FilePath)));
            }
        }

        [Fact]
        public void MonitorWindowShowsAPunchMadeWhileItRunsAndSendsItsCommands()
        {
            // LockOn is set so that the open door command has something to act on, and the punch
            // already in the file is not expected among the events.
            string device = Device("127.0.0.1_6601", "option\tCOMKey\t" + CommKey, "option\tLockOn\t3", "punch\t7101\t2032-03-04 08:00:00\t0\t1\t0");
            // The terminal is built in memory with an id, not stored, and handed straight to the
            // monitor window.
            Terminal gate = new Terminal { id = 6601, terminal_name = "Monitor gate", terminal_tcpip = Loopback, terminal_port = 6601, terminal_connectpwd = CommKey, terminal_category = 1, terminal_status = 1 };
            List<string> events = null;
            UiTests.OnUiThread(() =>
            {
                using (FrmRealTimeMonitor monitor = new FrmRealTimeMonitor(new List<Terminal> { gate }))
                {
                    monitor.Show();
                    ListBox list = UiTests.Find<ListBox>(monitor, "lstEvents");
                    Assert.True(WaitFor(() => list.Items.Contains("Monitor gate: Connected")));
                    // The window sets this global flag while it is open; the last assertion
                    // expects it cleared after Close.
                    Assert.True(GlobaVaribles.OpenedRealTimeMonitor);
                    // A punch appended while the monitor runs is expected as the one event after
                    // the connection line.
                    File.AppendAllText(device, "punch\t7101\t2032-03-04 12:30:00\t1\t15\t0\n");
                    Assert.True(WaitFor(() => list.Items.Count > 1));
                    // The door command goes to the selected terminal, so the only listed one is
                    // selected first.
                    UiTests.Find<ListView>(monitor, "lvTerminals").Items[0].Selected = true;
                    UiTests.Find<Button>(monitor, "btnOpenDoor").PerformClick();
                    events = list.Items.Cast<string>().ToList();
                    monitor.Close();
                }
            });
            Assert.Equal(new[] { "Monitor gate: Connected", "2032-03-04 12:30:00  Monitor gate  employee 7101, state 1, verified by 15", "Monitor gate: Open door done" }, events);
            // The open door command is expected to leave a LastUnlock option line in the device
            // file.
            Assert.Contains(File.ReadAllLines(device), l => l.StartsWith("option\tLastUnlock\t"));
            Assert.False(GlobaVaribles.OpenedRealTimeMonitor);
        }
    }
}
