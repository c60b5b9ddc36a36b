/*
 * Drives the main window on a UI thread of its own to import from and export to a folder used as a
 * USB disk, and to work the terminal screen's tabs against terminals whose device files sit in the
 * devices folder. The constructor runs before each test. It sets the devices folder, initialises
 * the system and logs in, in that order. OnMainWindow opens FrmMain, selects a navigation node and
 * runs the test body while a Dialogs instance answers every modal form on a 100 ms timer. Disk and
 * NewTerminal write their files before the window opens, and assertions then read the window's
 * lists, the database and the files written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using VALLATO.BLL.Access;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.BLL.Terminal;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.Access;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Interfaces;
using Xunit;

namespace VALLATO.Tests
{
    /// <summary>
    /// Devices → USB Disk with a folder in the devices' folder standing for the disk, and the terminal
    /// screen's option tabs on a simulated terminal, both from the main window on a database of their own
    /// (initialised again, so the unlicensed limit of 5 employees counts only what a test makes).
    /// </summary>
    public class UDiskTests
    {
        /// <summary>
        /// Every test shares this folder, so each one uses its own disk name and terminal port to
        /// keep its files apart from those left by other tests.
        /// </summary>
        private static readonly string Devices = Path.Combine(TestDatabase.Folder, "devices");

        public UDiskTests()
        {
            // Use has an empty body, but calling it runs TestDatabase's static constructor, so
            // DataDirectory points at the temporary folder before any database call below.
            TestDatabase.Use();
            AppSettingHelper.SetConfigurations("DeviceFolder", Devices);
            SystemInitialization.InitializeSystem();
            LoginManagement.Login(string.Empty, string.Empty);
        }

        /// <summary>
        /// Answers the dialogs the code opens: the USB-disk options get Disk, a TFT screen and algorithm
        /// 10; a question gets Yes (No to restarting the device); a notice is closed and its text kept.
        /// </summary>
        private sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// Holds the label text of each FrmInformation in the order it was closed; tests
            /// compare the whole list, so an extra notice fails them.
            /// </summary>
            public readonly List<string> Notices = new List<string>();
            /// <summary>
            /// Read each time a FormUDiskOptions opens, so a test can set it to one path before
            /// importing and to another before exporting.
            /// </summary>
            public string Disk;
            /// <summary>
            /// HashSet.Add returns false for a form already seen, so a form that is still visible
            /// while it closes is not clicked again on a later tick.
            /// </summary>
            private readonly HashSet<Form> answered = new HashSet<Form>();
            /// <summary>
            /// A Windows Forms timer ticks on the thread that created it, and a modal dialog's
            /// message loop keeps those ticks coming, so Answer runs while ShowDialog is blocking.
            /// </summary>
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

            public Dialogs()
            {
                timer.Tick += (s, e) => Answer();
                timer.Start();
            }

            private void Answer()
            {
                // ToList takes a snapshot because clicking a button closes forms and changes
                // Application.OpenForms during the loop; FrmMain is excluded so the main window's
                // buttons are never pressed.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Name != "FrmMain" && answered.Add(f)).ToList())
                {
                    // Only the form's direct Label children are read, since Controls is not
                    // searched recursively; the text both identifies the reboot question and
                    // becomes the stored notice.
                    string text = string.Join(" ", form.Controls.OfType<Label>().Select(l => l.Text));
                    // A message box of the main window has no name: its Yes is pressed.
                    Control target = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    // The selected indices are positions within the radio groups, so they depend
                    // on the order of the groups' items.
                    if (form.Name == "FormUDiskOptions")
                    {
                        UiTests.Find<ComboBoxEdit>(form, "cmbUDiskList").EditValue = Disk;
                        UiTests.Find<RadioGroup>(form, "rgTerminalScreen").SelectedIndex = 1;
                        UiTests.Find<RadioGroup>(form, "rgTerminalAlgorithm").SelectedIndex = 1;
                        target = UiTests.Find<Control>(form, "btnOK");
                    }
                    else if (form.Name == "FrmConfirm")
                        target = UiTests.Find<Control>(form, text == Language.Language.GetLanguageRes().GetString("RebootDevice") ? "btnNo" : "btnYes");
                    else if (form.Name == "FrmInformation")
                    {
                        // The notice is recorded before OK is clicked, while the label still holds
                        // its text.
                        Notices.Add(text);
                        target = UiTests.Find<Control>(form, "btnOK");
                    }
                    // A form that matches no branch and has no Yes button is left open, but it is
                    // still marked answered, so it is never tried again.
                    if (target != null)
                        ((IButtonControl)target).PerformClick();
                }
            }

            /// <summary>
            /// Stops the ticks; the using blocks in OnMainWindow dispose this before the main
            /// window.
            /// </summary>
            public void Dispose()
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs the whole body on a new STA thread. menuFlag must match exactly one node key
        /// anywhere in the tree, or Single throws. The window is shown before the node is selected
        /// so that its controls exist. PerformClick inside the action runs handlers synchronously,
        /// and the dialogs they open are answered by the timer.
        /// </summary>
        private static void OnMainWindow(string menuFlag, Action<FrmMain, Dialogs> action)
        {
            UiTests.OnUiThread(() =>
            {
                using (FrmMain main = new FrmMain())
                using (Dialogs dialogs = new Dialogs())
                {
                    main.Show();
                    TreeView navigation = UiTests.Find<TreeView>(main, "treeNavigation");
                    navigation.SelectedNode = navigation.Nodes.Find(menuFlag, true).Single();
                    action(main, dialogs);
                }
            });
        }

        /// <summary>
        /// Find takes the first control with that name at any depth; the cast throws if that
        /// control is not a button control.
        /// </summary>
        private static void Click(Control parent, string button)
        {
            ((IButtonControl)UiTests.Find<Control>(parent, button)).PerformClick();
        }

        /// <summary>
        /// A folder standing for a USB disk, holding the given files (name, then its lines).
        /// </summary>
        private static string Disk(string name, params string[][] files)
        {
            // Each array is a file: element 0 is its name and the rest are its lines.
            string folder = Path.Combine(Devices, name);
            Directory.CreateDirectory(folder);
            foreach (string[] file in files)
                File.WriteAllLines(Path.Combine(folder, file[0]), file.Skip(1));
            // The trailing separator is part of the returned path, and it appears in the export
            // message that the first test expects.
            return folder + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The cast throws if the list holds anything but strings.
        /// </summary>
        private static List<string> Messages(FrmMain main)
        {
            return UiTests.Find<ListBox>(main, "listMessages").Items.Cast<string>().ToList();
        }

        [Fact]
        public void DiskOfATerminalIsImportedAndTheDatabaseWrittenBackToADisk()
        {
            // From the assertion at 176, field 0 becomes the second pin, field 2 the password,
            // field 3 the name split at the dot (Ann.Lee → Ann, Lee), field 4 the card and field 7
            // the pin.
            string[] users = { "1\t0\t123\tAnn.Lee\t1001\t1\t0\t2001", "2\t14\t\tBob\t0\t1\t0\t2002", "3\t0\t\tCid.Ray\t3003\t1\t0\t2003" };
            // The second field is the user number on the disk (2 → Bob, 3 → Cid) and the third is
            // the template index (0 and 6), as checked at 178.
            string[] fingers = { "9\t2\t0\t1\tQUJDREVGR0hJ", "9\t3\t6\t1\tSktMTU5PUFFS" };
            // Importing also reads ssrface.dat, whose single record is for user 1. The assertion
            // at 178 expects it to become Ann's template with index 50 and type 99.
            string import = Disk("usb-in", new[] { "user.dat" }.Concat(users).ToArray(), new[] { "template.fp10.1" }.Concat(fingers).ToArray(),
                new[] { "ssrface.dat", "4\t1\t0\t1\t0\t0\t0\tRkFDRQ==" });
            string export = Disk("usb-out");

            OnMainWindow("ImportExport", (main, dialogs) =>
            {
                dialogs.Disk = import;
                Click(main, "btnImport");
                // One more, as the employee screen saves it without a card.
                new EmployeeBLL().CreateEmployee(new Employee { emp_pin = "2004", emp_Name = new EmployeeName { emp_firstname = "Dee" }, emp_cardNumber = string.Empty });
                dialogs.Disk = export;
                Click(main, "btnExportUsers");
                // The first two messages are not checked. The import saves 3 templates (two
                // fingerprints and the face record), but the export writes only the 2 fingerprints
                // to template.fp10.1, together with 4 users including Dee.
                Assert.Equal(new[] { "Saved new employees (3)", "Saved new templates (3)", "Wrote 4 users and 2 templates to " + export }, Messages(main).Skip(2));
            });

            // Runs after the window has closed, against what the import saved.
            Employee ann = new EmployeeBLL().GetAllEmployee().Single(e => e.emp_pin == "2001");
            Assert.Equal(new[] { "Ann", "Lee", "1", "1001", "123" }, new[] { ann.emp_Name.emp_firstname, ann.emp_Name.emp_lastname, ann.emp_pin2, ann.emp_cardNumber, ann.emp_pwd });
            // Each template belongs to the user the disk numbers it for: 2 is Bob (2002), 3 is Cid (2003).
            Assert.Equal(new[] { "2001 50 99", "2002 0 10", "2003 6 10" },
                new TemplateBLL().GetAllTemplate().Select(t => t.employee.emp_pin + " " + t.template_index + " " + t.template_type).OrderBy(t => t));
            // Comment lines are skipped. The three imported users must come back unchanged, and
            // Dee, saved with an empty card, is expected as number 4 with 0 in the card field.
            Assert.Equal(users.Concat(new[] { "4\t0\t\tDee\t0\t0\t0\t2004" }), File.ReadAllLines(Path.Combine(export, "user.dat")).Where(l => !l.StartsWith("#")));
            Assert.Equal(fingers, File.ReadAllLines(Path.Combine(export, "template.fp10.1")).Where(l => !l.StartsWith("#")));
        }

        [Fact]
        public void FingerprintOfAnEmployeeWithUserNumberZeroIsWrittenUnderTheNumberItsUserGets()
        {
            // A second pin of "0" means no user number of its own, so the export has to assign
            // one.
            Employee eve = new Employee { emp_pin = "2005", emp_pin2 = "0", emp_Name = new EmployeeName { emp_firstname = "Eve" }, emp_cardNumber = string.Empty };
            Assert.Equal(ErrorCode.SUCCESS, new EmployeeBLL().CreateEmployee(eve));
            // The template refers to eve, whose id is set by CreateEmployee; the assertions at 198
            // and 199 read that id.
            Assert.Equal(ErrorCode.SUCCESS, new TemplateBLL().CreateNewTemplate(new Template { employee = eve, template_index = 6, template_type = 10, template_len = 9, effective = 1, template_str = "QUJDREVGR0hJ" }));
            string export = Disk("usb-zero");

            OnMainWindow("ImportExport", (main, dialogs) =>
            {
                dialogs.Disk = export;
                Click(main, "btnExportUsers");
            });
            // The user is numbered by its database id, and so is its template.
            Assert.Equal(new[] { eve.id + "\t0\t\tEve\t0\t0\t0\t2005" }, File.ReadAllLines(Path.Combine(export, "user.dat")).Where(l => !l.StartsWith("#")));
            Assert.Equal(new[] { "9\t" + eve.id + "\t6\t1\tQUJDREVGR0hJ" }, File.ReadAllLines(Path.Combine(export, "template.fp10.1")).Where(l => !l.StartsWith("#")));
        }

        [Fact]
        public void DiskWithMoreUsersThanTheLicenceAllowsSavesNothing()
        {
            // Six users numbered 3001 to 3006, one more than the unlicensed limit of 5.
            string disk = Disk("usb-many", new[] { "user.dat" }.Concat(Enumerable.Range(1, 6).Select(i => i + "\t0\t\tUser" + i + "\t0\t1\t0\t" + (3000 + i))).ToArray(),
                new[] { "template.fp10.1", "9\t1\t0\t1\tQUJDREVGR0hJ" });

            OnMainWindow("ImportExport", (main, dialogs) =>
            {
                dialogs.Disk = disk;
                Click(main, "btnImport");
                Assert.Equal(Language.Language.GetLanguageRes().GetString("licenseUsersLimit"), Messages(main).Last());
            });
            // The template for user 1 must not be saved either, because the whole import is
            // refused.
            Assert.Empty(new EmployeeBLL().GetAllEmployee());
            Assert.Empty(new TemplateBLL().GetAllTemplate());
        }

        /// <summary>
        /// A terminal at 127.0.0.1 in the default zone and one more, whose device file holds the records.
        /// </summary>
        private static Terminal NewTerminal(int port, string password, params string[] records)
        {
            Directory.CreateDirectory(Devices);
            // The device file is named address_port.txt; its lines are the records the simulated
            // terminal starts with, such as the COMKey that must match the connect password.
            File.WriteAllLines(Path.Combine(Devices, "127.0.0.1_" + port + ".txt"), records);
            Zone other = new Zone { zoneName = "Other zone", clientID = ZKProtoCommon.Getlong(1, long.MaxValue) };
            // A second zone is stored, so the terminal belongs to two zones; the save test checks
            // that both are kept.
            new ZoneDAL().Create(other);
            Terminal terminal = new Terminal { terminal_name = "Gate", terminal_tcpip = "127.0.0.1", terminal_port = port, terminal_no = 1, terminal_connectpwd = password, terminal_category = 1, terminal_status = 1 };
            terminal.zoneList = new List<Zone> { new ZoneBLL().GetDefaultZone(), other };
            Assert.Equal(ErrorCode.SUCCESS, new TerminalBLL().CreateTerminal(terminal));
            return terminal;
        }

        private static Control OpenTerminal(FrmMain main, string tab)
        {
            // The terminal must be selected in the list before a tab is chosen for the module
            // panel to show it. The panel must then hold exactly one UserControl, which a test can
            // cast to ICheckData.
            UiTests.Find<ListView>(main, "listRecords").Items[0].Selected = true;
            XtraTabControl tabs = UiTests.Find<XtraTabControl>(main, "tabControl1");
            tabs.SelectedTabPage = UiTests.Find<XtraTabPage>(main, tab);
            return UiTests.Find<Control>(main, "pnlModule").Controls.OfType<UserControl>().Single();
        }

        [Fact]
        public void DoorTimeZonesChosenByNameAreWrittenToTheTerminal()
        {
            new ACTimezoneBLL().CreateACTimezone(new ACTimezone { timezone_id = 2, timezone_name = "Office" });
            NewTerminal(5101, "135790", "option\tCOMKey\t135790");

            OnMainWindow("DeviceManagement", (main, dialogs) =>
            {
                OpenTerminal(main, "tsDoor");
                ComboBoxEdit notz = UiTests.Find<ComboBoxEdit>(main, "cmbNOTZ");
                // The number of door time-zone choices the combo box is expected to offer.
                Assert.Equal(51, notz.Properties.Items.Count);
                notz.SelectedIndex = 2;
                // Index 2 shows the stored time zone as its id followed by its name.
                Assert.Equal("2 Office", notz.Text);
                UiTests.Find<ComboBoxEdit>(main, "cmbNCTZ").SelectedIndex = 1;
                Click(main, "btnSetDoorOption");
                Assert.Equal(new[] { Language.Language.GetLanguageRes().GetString("SuccessfullyString") }, dialogs.Notices);
            });
            string[] device = File.ReadAllLines(Path.Combine(Devices, "127.0.0.1_5101.txt"));
            // The chosen open and close time zones reach the device file as ~DOTZ 2 and ~DCTZ 1.
            Assert.Contains("option\t~DOTZ\t2", device);
            Assert.Contains("option\t~DCTZ\t1", device);
        }

        [Fact]
        public void CommunicationIsReadOnceAndANewCommPasswordStaysWithTheTerminal()
        {
            NewTerminal(5102, "123", "option\tCOMKey\t123", "option\tNetMask\t255.255.255.0", "info\t1\t1");

            OnMainWindow("DeviceManagement", (main, dialogs) =>
            {
                ICheckData module = (ICheckData)OpenTerminal(main, "tsCommunication");
                // Reading fills the subnet mask from the device file's NetMask record without
                // opening a notice.
                Click(main, "btnGetCommunication");
                Assert.Equal("255.255.255.0", UiTests.Find<TextEdit>(main, "txtSubnetMask").Text);
                Assert.Empty(dialogs.Notices);

                UiTests.Find<TextEdit>(main, "txtPassword").Text = "246802";
                Click(main, "btnSetCommunication");
                Assert.Single(dialogs.Notices);
                bool valid;
                // Once saved, the module reports no pending change.
                Assert.False(module.ChangedData(out valid));
            });
            Assert.Equal("246802", new TerminalBLL().GetAllTerminal().Single().terminal_connectpwd);
            // The new password is kept both as the terminal's connect password and as COMKey in
            // the device file.
            Assert.Contains("option\tCOMKey\t246802", File.ReadAllLines(Path.Combine(Devices, "127.0.0.1_5102.txt")));
        }

        [Fact]
        public void AnotherTerminalChosenShowsItsOwnCommunicationAndAStandaloneOneItsDataPolicy()
        {
            NewTerminal(5104, "111", "option\tCOMKey\t111");
            NewTerminal(5105, "222", "option\tCOMKey\t222");

            OnMainWindow("DeviceManagement", (main, dialogs) =>
            {
                OpenTerminal(main, "tsCommunication");
                Click(main, "btnGetCommunication");
                Assert.Equal("111", UiTests.Find<TextEdit>(main, "txtPassword").Text);
                ListView list = UiTests.Find<ListView>(main, "listRecords");
                list.Items[0].Selected = false;
                // Changing the selection reloads the password of the second terminal without Get
                // being clicked again.
                list.Items[1].Selected = true;
                Assert.Equal("222", UiTests.Find<TextEdit>(main, "txtPassword").Text);
                Click(main, "btnSetCommunication");

                UiTests.Find<XtraTabControl>(main, "tabControl1").SelectedTabPage = UiTests.Find<XtraTabPage>(main, "tsGeneral");
                Assert.True(UiTests.Find<RadioGroup>(main, "rdgTerminalPolicy").Visible);
                Assert.False(UiTests.Find<Control>(main, "pnlPT100ConnectInfo").Visible);
            });
            // Saving changes only the selected terminal; the first keeps 111.
            Assert.Equal(new[] { "111", "222" }, new TerminalBLL().GetAllTerminal().OrderBy(t => t.terminal_port).Select(t => t.terminal_connectpwd));
        }

        [Fact]
        public void TerminalSavedOnItsBaseTabKeepsItsZonesAndTheToolbarDeletesIt()
        {
            NewTerminal(5103, "135790", "option\tCOMKey\t135790");

            OnMainWindow("DeviceManagement", (main, dialogs) =>
            {
                OpenTerminal(main, "tsGeneral");
                UiTests.Find<TextEdit>(main, "txtTerminalName").Text = "Gate B";
                ToolStrip toolbar = main.Controls.OfType<ToolStrip>().Single();
                // Saving from the toolbar is expected to keep the terminal in both of its zones
                // (checked at 322).
                toolbar.Items["Save"].PerformClick();
                Terminal saved = new TerminalBLL().GetAllTerminal().Single();
                Assert.Equal("Gate B", saved.terminal_name);
                Assert.Equal(2, saved.zoneList.Count);

                // The delete confirmation is answered Yes by Dialogs; afterwards the list is empty
                // and the form is cleared.
                toolbar.Items["Delete"].PerformClick();
                Assert.Empty(UiTests.Find<ListView>(main, "listRecords").Items);
                Assert.Equal(string.Empty, UiTests.Find<TextEdit>(main, "txtTerminalName").Text);
            });
            Assert.Empty(new TerminalBLL().GetAllTerminal());
        }
    }
}
