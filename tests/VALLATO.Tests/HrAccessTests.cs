/*
 * Drives the desktop application's main window by looking up controls and using reflection, to
 * test personnel and access jobs from start to finish. A lazily built Site, shared by every test
 * of the class, stores a terminal, a zone, two employees, an access time zone and a group. Each
 * job runs through OnMainWindow. When timers answer the dialogs the code opens, and Until pumps
 * messages while the application or its device threads work. The terminal is a tab-separated text
 * file in the device folder: tests write it before a job and read its records back afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using VALLATO.BLL.Access;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.BLL.Terminal;
using VALLATO.DAL.HR;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.Access;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Access;
using VALLATO.UI.AttAlgorithm.Algorithm.Tools;
using VALLATO.UI.Base;
using VALLATO.UI.HR;
using VALLATO.ZKControl;
using Xunit;

namespace VALLATO.Tests
{
    /// <summary>
    /// Personnel and access jobs done from the main window, each on a UI thread of its own, on one
    /// terminal (127.0.0.1:5021) of a zone with two employees, made once for the class. A dialog
    /// the code opens is answered by a timer; an information box nobody expects fails the test.
    /// </summary>
    public class HrAccessTests
    {
        /// <summary>
        /// Written into the option line of each device file and given as the terminal's connect
        /// password, so the two agree.
        /// </summary>
        private const string CommKey = "246802";
        /// <summary>
        /// Device files sit under the test database folder; the constructor points the DeviceFolder
        /// setting here so the application uses the same files.
        /// </summary>
        private static readonly string Devices = Path.Combine(TestDatabase.Folder, "devices");
        /// <summary>
        /// The site terminal's file, named after that terminal's address and port.
        /// </summary>
        private static readonly string Terminal = Path.Combine(Devices, "127.0.0.1_5021.txt");
        /// <summary>
        /// Lazy so the site is built once, by the first test that reads site.Value, and later tests
        /// of the class reuse its records.
        /// </summary>
        private static readonly Lazy<Site> site = new Lazy<Site>(() => new Site());
        /// <summary>
        /// Filled by the information-box watcher and by When; OnMainWindow clears it before a job
        /// and requires it to be empty afterwards.
        /// </summary>
        private static readonly List<string> unexpected = new List<string>();

        public HrAccessTests()
        {
            TestDatabase.Use();
            // Set again for every test, because xUnit creates a new instance for each one.
            AppSettingHelper.SetConfigurations("DeviceFolder", Devices);
        }

        private sealed class Site
        {
            public readonly Terminal Terminal;
            public readonly Employee Eve, Max;
            public readonly ACTimezone Office = new ACTimezone { timezone_id = 1, timezone_name = "Office" };

            public Site()
            {
                // Another class may have left records in a database never given its defaults.
                if (new CompanyBLL().GetDefaultCompany() == null)
                    SystemInitialization.InitializeSystem();
                // Logs in with empty user name and password before the terminal and employees are
                // created.
                LoginManagement.Login(string.Empty, string.Empty);
                Terminal = new Terminal { terminal_name = "Staff gate", terminal_tcpip = "127.0.0.1", terminal_port = 5021, terminal_no = 1, terminal_connectpwd = CommKey, terminal_category = 1, terminal_status = 1 };
                Assert.Equal(ErrorCode.SUCCESS, new TerminalBLL().CreateTerminal(Terminal));
                // The zone lists the terminal, and each employee is put in this zone, which links
                // both employees to that terminal.
                Zone zone = new Zone { zoneName = "Staff zone", clientID = ZKProtoCommon.Getlong(1, long.MaxValue) };
                zone.terminalList.Add(Terminal);
                new ZoneDAL().Create(zone);
                Eve = NewEmployee("8801", "Eve", zone);
                Max = NewEmployee("8802", "Max", zone);
                // The time zone and the group take the fixed id 1; later tests look them up by
                // that id and expect a new group on this terminal to get id 2.
                Assert.Equal(ErrorCode.ERROR_NONE, new ACTimezoneBLL().CreateACTimezone(Office));
                Assert.Equal(ErrorCode.ERROR_NONE, new ACGroupBLL().CreateACGroup(new ACGroup { acgroup_id = 1, acgroup_name = "Staff", terminal = Terminal, acgroup_timezone1 = Office }));
            }

            private static Employee NewEmployee(string pin, string name, Zone zone)
            {
                // The card number is the pin followed by 9, e.g. 8801 gives 88019, which is the
                // value the card-clearing test writes into the device's user lines.
                Employee emp = new Employee { emp_pin = pin, emp_Name = new EmployeeName { emp_firstname = name, emp_lastname = "Staff" }, emp_cardNumber = pin + "9", emp_privilege = "0" };
                emp.zoneList.Add(zone);
                Assert.Equal(ErrorCode.SUCCESS, new EmployeeBLL().CreateEmployee(emp));
                return emp;
            }
        }

        /// <summary>
        /// Shows the main window on a UI thread and runs the job on it.
        /// </summary>
        private static void OnMainWindow(Action<FrmMain> job)
        {
            // Cleared first so that only messages from this test's job are reported.
            unexpected.Clear();
            UiTests.OnUiThread(() =>
            {
                // The main window and the information-box timer are disposed when the job returns,
                // the timer first, which stops it. Each information box is closed, and the text of
                // all its labels, joined with spaces, is recorded as unexpected.
                using (FrmMain main = new FrmMain())
                using (When(f => f is FrmInformation, f => { unexpected.Add(string.Join(" ", Descendants(f).OfType<Label>().Select(l => l.Text))); f.Close(); }))
                {
                    main.Show();
                    job(main);
                }
            });
            // Checked only after OnUiThread has returned, so every message from the job has been
            // gathered.
            Assert.Empty(unexpected);
        }

        /// <summary>
        /// A timer that hands each visible open form that matches to answer; one the answer leaves
        /// open for three seconds is closed and counted as unexpected.
        /// </summary>
        private static System.Windows.Forms.Timer When(Func<Form, bool> match, Action<Form> answer)
        {
            // Ticks every 100 ms; 30 ticks while a form is still open make the three seconds.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            Form answered = null;
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                // While the form last answered is still visible, only its time is counted; on the
                // 30th tick it is recorded and closed. The form turns invisible then, so the
                // counter resets on a later tick.
                if (answered != null && answered.Visible)
                {
                    if (++ticks == 30)
                    {
                        unexpected.Add(answered.GetType().Name + " stayed open");
                        answered.Close();
                    }
                    return;
                }
                // The previous form is gone, so the counter restarts and the first visible match
                // among the open forms is taken; at most one form is answered per tick.
                ticks = 0;
                answered = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (answered == null)
                    return;
                // An exception thrown by the answer is recorded, and the form is closed so that it
                // cannot keep blocking the job.
                try { answer(answered); }
                catch (Exception ex) { unexpected.Add(ex.ToString()); answered.Close(); }
            };
            // A Windows Forms timer ticks through the message loop of the thread that created it.
            // Its ticks therefore arrive while a modal dialog pumps messages or while Until calls
            // DoEvents.
            timer.Start();
            return timer;
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            // Depth first: each control comes before its own children.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c))
                    yield return d;
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // First throws when no control of that type has the name, so a renamed control fails
            // the test at once.
            return Descendants(parent).OfType<T>().First(c => c.Name == name);
        }

        private static T Field<T>(object owner, string name)
        {
            // GetField with these flags only finds fields declared on the owner's runtime type;
            // private fields of a base class are not found.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Chooses a menu in the navigation; a module it opens is returned.
        /// </summary>
        private static ModuleBase Open(FrmMain main, string menuFlag)
        {
            TreeView navigation = Find<TreeView>(main, "treeNavigation");
            // Nodes.Find with true searches every level by key, and Single requires exactly one
            // node for the flag; selecting the node is what opens the menu.
            navigation.SelectedNode = navigation.Nodes.Find(menuFlag, true).Single();
            // Null when the menu opens a dialog instead of a module, as Holidays does; that dialog
            // is handled by a When timer.
            return Descendants(main).OfType<ModuleBase>().FirstOrDefault();
        }

        private static void Click(Control control)
        {
            // OnClick is protected, so it is invoked by reflection; this raises Click as a user's
            // click would, also on controls such as LabelControl that have no PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static void SelectTerminal(Control module, Terminal terminal)
        {
            TreeView tree = Find<TreeView>(module, "treeView1");
            // Terminals are the second-level nodes, under the zone nodes; each node's Tag holds a
            // Terminal, matched here by id.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(z => z.Nodes.Cast<TreeNode>()).Single(n => ((Terminal)n.Tag).id == terminal.id);
        }

        private static void Select(FrmMain main, Employee emp)
        {
            // Each item's Tag is an Employee; selecting the item is how the window loads that
            // employee into its editors.
            Find<ListView>(main, "listRecords").Items.Cast<ListViewItem>().Single(i => ((Employee)i.Tag).id == emp.id).Selected = true;
        }

        /// <summary>
        /// Lets the window work (and the devices' threads) until done, for at most 20 seconds.
        /// </summary>
        private static void Until(Func<bool> done)
        {
            // Waits at most 20 seconds. DoEvents lets timers and window handlers run, and the 50
            // ms sleep spaces out the checks.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // Checks again after the loop, so a timeout fails the test instead of passing
            // silently.
            Assert.True(done());
        }

        private static void WriteDevice(string path, params string[] records)
        {
            Directory.CreateDirectory(Devices);
            // One record per line with a trailing newline; the folder is created first in case no
            // test has written there yet.
            File.WriteAllText(path, string.Join("\n", records) + "\n");
        }

        /// <summary>
        /// A device's records of one kind, empty while the device is writing its file.
        /// </summary>
        private static List<string[]> Records(string path, string kind)
        {
            try
            {
                // Field 0 of each tab-split line is the record kind. While the device holds the
                // file, the IOException gives an empty list, which keeps Until waiting.
                return File.ReadAllLines(path).Select(l => l.Split('\t')).Where(r => r[0] == kind).ToList();
            }
            catch (IOException)
            {
                return new List<string[]>();
            }
        }

        private static Template TemplateOf(Employee emp, int finger)
        {
            Hashtable p = new Hashtable { { "employee", emp.id }, { "finger", finger } };
            // Returns null until a template for that finger index exists, which is what Until
            // waits on.
            return new TemplateDAL().GetEntities("from Template t where t.employee.id=:employee and t.template_index=:finger", p).FirstOrDefault();
        }

        [Fact]
        public void HolidayEnteredFromTheMenuIsOneOfTheDefaultCompanysHolidays()
        {
            // Reading the value builds the shared site if no earlier test has built it.
            Site s = site.Value;
            DateTime day = new DateTime(2029, 8, 14);
            OnMainWindow(main =>
            {
                // The Holidays menu opens HolidayTypeEdit as a dialog, so the timer has to be live
                // before Open. The answer adds a holiday, saves it and closes the dialog, which
                // lets Open return.
                using (When(f => f is HolidayTypeEdit, form =>
                {
                    Click(Find<LabelControl>(form, "barbtnAdd"));
                    Find<TextEdit>(form, "edtHolidayName").Text = "Harvest day";
                    Find<DateEdit>(form, "edtHolidayDate").DateTime = day;
                    Click(Find<LabelControl>(form, "barbtnSave"));
                    form.Close();
                }))
                {
                    Open(main, "Holidays");
                }
            });
            Company company = new CompanyBLL().GetDefaultCompany();
            HolidayDetails holiday;
            // The holiday is checked twice, in the default company's holiday list and through
            // ScheduleBLL for that company.
            Assert.True(DayTypeHelper.IsHoliday(new CompanyBLL().GetCompanyHolidayByCompanyID(company.id), day, out holiday));
            Assert.Equal("Harvest day", holiday.hor_name);
            Assert.Equal("Harvest day", new ScheduleBLL(company).IsHoliday(day).hor_name);
        }

        [Fact]
        public void HolidayChosenInTheListAndRenamedKeepsItsCode()
        {
            Site s = site.Value;
            HolidayDetailBLL holidays = new HolidayDetailBLL();
            // Takes its code from GetMaxCode, so the test can then check that renaming leaves that
            // code unchanged.
            HolidayDetails founders = new HolidayDetails { company = new CompanyBLL().GetDefaultCompany(), hor_code = holidays.GetMaxCode(), hor_name = "Founders day", hor_date = new DateTime(2029, 5, 2), hor_days = 1, hod_count_type = 2 };
            Assert.Equal(ErrorCode.OK, holidays.CreateHolidayDetail(founders));
            OnMainWindow(main =>
            {
                using (When(f => f is HolidayTypeEdit, form =>
                {
                    GridView view = (GridView)Find<GridControl>(form, "gridControlHoliday").MainView;
                    // Focuses the row whose entity has the new holiday's id; Single fails if the
                    // grid does not list it exactly once.
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => ((HolidayDetails)view.GetRow(h)).id == founders.id);
                    Find<TextEdit>(form, "edtHolidayName").Text = "Founders' day";
                    Click(Find<LabelControl>(form, "barbtnSave"));
                    form.Close();
                }))
                {
                    Open(main, "Holidays");
                }
            });
            HolidayDetails saved = holidays.GetAll().Single(h => h.id == founders.id);
            Assert.Equal("Founders' day", saved.hor_name);
            Assert.Equal(founders.hor_code, saved.hor_code);
        }

        [Fact]
        public void DeletingTheLastHolidaysOfTheListKeepsTheDialogOpenAndTakesTheirRowsAway()
        {
            Site s = site.Value;
            List<string> left = null;
            OnMainWindow(main =>
            {
                using (When(f => f is HolidayTypeEdit, form =>
                {
                    string[] names = { "Spring day", "Summer day", "Autumn day" };
                    for (int i = 0; i < names.Length; i++)
                    {
                        Click(Find<LabelControl>(form, "barbtnAdd"));
                        Find<TextEdit>(form, "edtHolidayName").Text = names[i];
                        Find<DateEdit>(form, "edtHolidayDate").DateTime = new DateTime(2029, 3, 1 + i);
                        Click(Find<LabelControl>(form, "barbtnSave"));
                    }
                    GridView view = (GridView)Find<GridControl>(form, "gridControlHoliday").MainView;
                    // A nested timer answers each FrmConfirm with Yes, so both deletes go through
                    // while the holiday dialog stays open.
                    using (When(f => f is FrmConfirm, f => f.DialogResult = DialogResult.Yes))
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            // Focuses the last row before each delete, so if the grid lists
                            // holidays in the order they were added, Autumn day goes first and
                            // Summer day second.
                            view.FocusedRowHandle = view.RowCount - 1;
                            Click(Find<LabelControl>(form, "barbtnDelete"));
                        }
                    }
                    // Read from the hor_name column before the dialog is closed, to show which
                    // rows the grid still holds after the deletes.
                    left = Enumerable.Range(0, view.RowCount).Select(h => (string)view.GetRowCellValue(h, "hor_name")).ToList();
                    form.Close();
                }))
                {
                    Open(main, "Holidays");
                }
            });
            Assert.Contains("Spring day", left);
            Assert.DoesNotContain("Summer day", left);
            Assert.DoesNotContain("Autumn day", left);
        }

        [Fact]
        public void ClearingFacesOfTheCheckedEmployeesRemovesThemOnTheTerminal()
        {
            Site s = site.Value;
            // The device starts with a user line and a face line for each of the two pins.
            WriteDevice(Terminal, "option\tCOMKey\t" + CommKey, "user\t8801\tEve\t\t0\t1\t\t1\t\t0", "user\t8802\tMax\t\t0\t1\t\t1\t\t0",
                "face\t8801\t50\tEVEFACE", "face\t8802\t50\tMAXFACE");
            OnMainWindow(main =>
            {
                Open(main, "Employees");
                foreach (ListViewItem item in Find<ListView>(main, "listRecords").Items)
                    item.Checked = ((Employee)item.Tag).id == s.Eve.id;
                // The Clear drop-down of the window's only ToolStrip; its confirmation box is
                // matched by type name and answered Yes.
                ToolStripDropDownButton clear = (ToolStripDropDownButton)main.Controls.OfType<ToolStrip>().Single().Items["Clear"];
                using (When(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.Yes))
                    clear.DropDownItems["Faces"].PerformClick();
                // Waits until the device file holds a single face line, then checks that this line
                // is Max's (pin 8802 in column 1).
                Until(() => Records(Terminal, "face").Count == 1);
            });
            Assert.Equal("8802", Records(Terminal, "face").Single()[1]);
        }

        [Fact]
        public void AnEmployeeWhosePhotoWasLoadedFromAJpegIsUnchangedWhenShownAgain()
        {
            Site s = site.Value;
            // A small bitmap filled with one colour and saved as JPEG into memory, to be loaded as
            // the employee photo.
            Bitmap drawn = new Bitmap(40, 50);
            using (Graphics g = Graphics.FromImage(drawn))
                g.Clear(Color.SteelBlue);
            MemoryStream jpeg = new MemoryStream();
            drawn.Save(jpeg, System.Drawing.Imaging.ImageFormat.Jpeg);
            OnMainWindow(main =>
            {
                ModuleBase module = Open(main, "Employees");
                Select(main, s.Eve);
                Find<DateEdit>(main, "dateHireDate").DateTime = new DateTime(2029, 1, 1);
                Find<ComboBoxEdit>(main, "cmbEmpDepartment").SelectedIndex = 0;
                // The stream stays open, as Image.FromStream needs for the image's lifetime; hire
                // date and department are set as well before the change check.
                Find<PictureEdit>(main, "picEmpPhoto").Image = Image.FromStream(jpeg);
                bool valid;
                // What the screen's save stores: the record as its editors give it.
                Assert.True(((VALLATO.UI.Interfaces.ICheckData)module).ChangedData(out valid));
                // Saves through EmployeeBLL the employee held in the module's private _employee
                // field. After reloading Eve, ChangedData must then report no change.
                Assert.Equal(ErrorCode.SUCCESS, new EmployeeBLL().UpdateEmployee(Field<Employee>(module, "_employee"), true));
                ((VALLATO.UI.Interfaces.IActionBase)module).LoadData(s.Eve);
                Assert.False(((VALLATO.UI.Interfaces.ICheckData)module).ChangedData(out valid));
            });
        }

        [Fact]
        public void ClearingCardsOfTheCheckedEmployeesEmptiesThemInTheDatabaseAndOnTheTerminal()
        {
            Site s = site.Value;
            // Column 6 of each user line holds the employee's card number (pin followed by 9).
            WriteDevice(Terminal, "option\tCOMKey\t" + CommKey, "user\t8801\tEve\t\t0\t1\t88019\t1\t\t0", "user\t8802\tMax\t\t0\t1\t88029\t1\t\t0");
            OnMainWindow(main =>
            {
                Open(main, "Employees");
                foreach (ListViewItem item in Find<ListView>(main, "listRecords").Items)
                    item.Checked = ((Employee)item.Tag).id == s.Eve.id || ((Employee)item.Tag).id == s.Max.id;
                ToolStripDropDownButton clear = (ToolStripDropDownButton)main.Controls.OfType<ToolStrip>().Single().Items["Clear"];
                using (When(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.Yes))
                    clear.DropDownItems["Cards"].PerformClick();
                // Waits until both user lines on the device have an empty card column; the
                // database is checked after the window is closed.
                Until(() => Records(Terminal, "user").Count(u => u[6] == string.Empty) == 2);
            });
            Assert.Equal(string.Empty, new EmployeeDAL().GetEntity(s.Eve.id).emp_cardNumber);
            Assert.Equal(string.Empty, new EmployeeDAL().GetEntity(s.Max.id).emp_cardNumber);
        }

        [Fact]
        public void FingerPutOnTheSensorThriceIsEnrolledAsTheEmployeesTemplate()
        {
            Site s = site.Value;
            OnMainWindow(main =>
            {
                ModuleBase module = Open(main, "Employees");
                Select(main, s.Max);
                // Index 1 of the equipment choice is used. The three finger records for the sensor
                // are written next to the USB_fingerprint.txt device file.
                Field<RadioGroup>(module, "rdgEquipmentType").SelectedIndex = 1;
                WriteDevice(Path.Combine(Devices, "USB_fingerprint.txt"), "finger\tMAX-3", "finger\tMAX-3", "finger\tMAX-3");
                LabelControl finger = Find<LabelControl>(module, "picEdtFinger3");
                // The finger label is expected at 36 by 36 before it is clicked.
                Assert.Equal(new Size(36, 36), finger.Size);
                // Clicking the third finger's label starts enrolment; the test waits until a
                // template with index 3 is stored for Max.
                Click(finger);
                Until(() => TemplateOf(s.Max, 3) != null);
            });
            Assert.Equal("MAX-3", TemplateOf(s.Max, 3).template_str);
            Assert.Equal(10, TemplateOf(s.Max, 3).template_type);
        }

        [Fact]
        public void LeaveGridShowsEachLeavesPayCode()
        {
            Site s = site.Value;
            OnMainWindow(main =>
            {
                ModuleBase module = Open(main, "Employees");
                Select(main, s.Eve);
                // The leave grid is a private field of the module; Eve must have at least one
                // leave row for the checks below.
                GridView leave = Field<GridView>(module, "gvVacationTakeInfo");
                Assert.NotEqual(0, leave.RowCount);
                Assert.NotEmpty(((EmployeeHoliday)leave.GetRow(0)).Paycode.pc_desc);
                // The grid's nested column Paycode.pc_desc must show the same text as the row
                // entity's pay code description.
                Assert.Equal(((EmployeeHoliday)leave.GetRow(0)).Paycode.pc_desc, leave.GetRowCellValue(0, "Paycode.pc_desc"));
            });
        }

        [Fact]
        public void AddNumbersTheNewTimeZoneAndGroupAndLeavesTheShownOnes()
        {
            Site s = site.Value;
            // The new time zone is expected to take the lowest id from 1 to 50 that no existing
            // time zone uses.
            List<int> zones = new ACTimezoneBLL().GetAllACTimezone().Select(t => t.timezone_id).ToList();
            int nextZone = Enumerable.Range(1, 50).First(i => !zones.Contains(i));
            OnMainWindow(main =>
            {
                ModuleBase timezones = Open(main, "TimeSegment");
                Click(Find<LabelControl>(timezones, "btnAdd"));
                ((ColumnView)Find<GridControl>(timezones, "gridControl1").MainView).SetFocusedRowCellValue("timezone_name", "Late");
                Click(Find<LabelControl>(timezones, "btnSave"));

                ModuleBase groups = Open(main, "TimezoneAccess");
                // Groups are listed per terminal, so the terminal is chosen before Add.
                SelectTerminal(groups, s.Terminal);
                Click(Find<LabelControl>(groups, "btnAdd"));
                ((ColumnView)Find<GridControl>(groups, "gridControl1").MainView).SetFocusedRowCellValue("acgroup_name", "Cleaners");
                Click(Find<LabelControl>(groups, "btnSave"));
            });
            List<ACTimezone> saved = new ACTimezoneBLL().GetAllACTimezone();
            Assert.Equal("Late", saved.Single(t => t.timezone_id == nextZone).timezone_name);
            Assert.Equal("Office", saved.Single(t => t.timezone_id == 1).timezone_name);
            List<ACGroup> terminalGroups = new ACGroupBLL().GetACGroupByTerminal(s.Terminal.id);
            Assert.Equal("Staff", terminalGroups.Single(g => g.acgroup_id == 1).acgroup_name);
            Assert.Equal("Cleaners", terminalGroups.Single(g => g.acgroup_id == 2).acgroup_name);
        }

        [Fact]
        public void PrivilegeAddedForACheckedEmployeeIsSavedWithItsTimeZone()
        {
            Site s = site.Value;
            OnMainWindow(main =>
            {
                ModuleBase module = Open(main, "UserACPrivilege");
                SelectTerminal(module, s.Terminal);
                using (When(f => f is FormAddACUserPrivilege, form =>
                {
                    // The checked employees are set directly on the form's single TreeListModule.
                    // The first time zone is picked from the lookup's own data source by id, and
                    // Confirm saves the privilege.
                    Descendants(form).OfType<TreeListModule>().Single().CheckedEmps = new List<Employee> { s.Max };
                    GridLookUpEdit timezone1 = Find<GridLookUpEdit>(form, "cmbAcTimezone1");
                    timezone1.EditValue = ((IList)timezone1.Properties.DataSource).Cast<ACTimezone>().Single(t => t.timezone_id == s.Office.timezone_id);
                    Find<Button>(form, "btnConfirm").PerformClick();
                }))
                {
                    Find<Button>(module, "btnAddPrivileges").PerformClick();
                }
            });
            UserACPrivilege privilege = new UserACPrivilegeBLL().GetACPrivilege(s.Max.id, s.Terminal.id);
            Assert.Equal(s.Office.timezone_id, privilege.acTimezone1.timezone_id);
            // A privilege given to a single employee is expected not to be marked as a user group.
            Assert.False(privilege.isUserGroup);
        }

        [Fact]
        public void UploadPutsTheAccessSettingsOnTheChosenTerminal()
        {
            Site s = site.Value;
            UserACPrivilegeBLL privileges = new UserACPrivilegeBLL();
            // Created only when missing, because the shared site may already hold Eve's privilege
            // from another test.
            if (privileges.GetACPrivilege(s.Eve.id, s.Terminal.id) == null)
                Assert.Equal(ErrorCode.ERROR_NONE, privileges.CreateUserACPrivilege(new UserACPrivilege { employee = s.Eve, terminal = s.Terminal, acTimezone1 = s.Office }));
            new ACHolidaySettingBLL().CreateACHolidaySetting(new ACHolidaySetting { holiday_id = 7, holidayStart = new DateTime(2029, 12, 24), holidayEnd = new DateTime(2029, 12, 26), acTimezoneId = s.Office });
            // The device keeps only its option line, so every record read afterwards comes from
            // the upload.
            WriteDevice(Terminal, "option\tCOMKey\t" + CommKey);
            OnMainWindow(main =>
            {
                ModuleBase module = Open(main, "UserACPrivilege");
                SelectTerminal(module, s.Terminal);
                Find<Button>(module, "btnUploadToTerminals").PerformClick();
                // Access holidays are the upload's last step.
                Until(() => Records(Terminal, "holiday").Count > 0);
            });
            // The record of time zone 1 carries in column 2 the Office zone's ToAccString text.
            Assert.Equal(s.Office.ToAccString(), Records(Terminal, "timezone").Single(t => t[1] == "1")[2]);
            Assert.Equal(new[] { "group", "1", "1", "0", "0", "0", "0" }, Records(Terminal, "group").Single(g => g[1] == "1"));
            // Column 8 of Eve's user line, matched by pin 8801.
            Assert.Equal("1:0:0:1", Records(Terminal, "user").Single(u => u[1] == "8801")[8]);
            Assert.Equal(new[] { "holiday", "7", "12", "24", "12", "26", "1" }, Records(Terminal, "holiday").Single());
        }
    }
}
