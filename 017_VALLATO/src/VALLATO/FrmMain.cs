/*
 * Runs the main window and drives every module through reflection. Choosing a navigation entry
 * creates the menu's type: a Form opens as a modal dialog, anything else docks in the module area,
 * and the toolbar buttons are then enabled by the interfaces the module implements and the user's
 * rights for that menu. Toolbar clicks call module members by name through CallModule. The record
 * list comes from the DAL named in the menu's first Menupara, and selecting a row loads it only
 * after LeaveRecord has dealt with unsaved changes. Punch downloads run on a background thread and
 * post their lines back through AddMessage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VALLATO.DAL.HR;
using VALLATO.Entities.HR;
using VALLATO.Entities.System;
using VALLATO.Global.Core;
using VALLATO.Language;
using Menu = VALLATO.Entities.System.Menu;
using Terminal = VALLATO.Entities.Terminals.Terminal;

namespace VALLATO
{
    /// <summary>
    /// The main window: the action toolbar on top, the navigation on the left, and the module area
    /// with the record list of modules that edit records. The modules live in the UI parts above
    /// this exe, so a module is created by its menu's ModelName and reached through the members of
    /// its interfaces (IActionBase, ICheckData, IZoneAssign, ITerminalDataSync) by name. The
    /// terminal jobs of the terminal part (VALLATO.BLL.Terminal) are reached by name as well.
    /// </summary>
    public class FrmMain : Form
    {
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        private ToolStrip toolActions = new ToolStrip();
        private ToolStripButton btnNew = new ToolStripButton();
        private ToolStripButton btnSave = new ToolStripButton();
        private ToolStripButton btnDelete = new ToolStripButton();
        private ToolStripButton btnCancel = new ToolStripButton();
        private ToolStripButton btnAssignEmp = new ToolStripButton();
        private ToolStripButton btnAssignTerminal = new ToolStripButton();
        private ToolStripButton btnDataSync = new ToolStripButton();
        private ToolStripButton btnBatchUpdate = new ToolStripButton();
        private ToolStripDropDownButton btnClearEmpInfo = new ToolStripDropDownButton();
        private ToolStripButton btnSearchTerminal = new ToolStripButton();
        private ToolStripButton btnDownloadPunches = new ToolStripButton();
        private NotifyIcon notifyIcon = new NotifyIcon();
        private TreeView treeNavigation = new TreeView();
        private ListView listRecords = new ListView();
        private Panel pnlModule = new Panel();
        private ListBox listMessages = new ListBox();
        /// <summary>
        /// The menu of the docked module; dialogs don't replace it, and HasRight and LoadRecords
        /// read it, so they need a docked module first.
        /// </summary>
        private Menu currentMenu;
        /// <summary>
        /// Null until the first docked module opens; CallModule and DeleteRecord use it without a
        /// check.
        /// </summary>
        private Control module;

        public FrmMain()
        {
            Name = "FrmMain";
            Text = "VALLATO";
            Width = 1024;
            Height = 700;
            StartPosition = FormStartPosition.CenterScreen;
            // The modules are laid out for a module area about 1000 pixels wide.
            WindowState = FormWindowState.Maximized;

            btnNew.Text = crm.GetString("btnNew.Text", "New");
            btnSave.Text = crm.GetString("btnSave.Text", "Save");
            btnDelete.Text = crm.GetString("btnDelete.Text", "Delete");
            btnCancel.Text = crm.GetString("btnCancel.Text", "Cancel");
            btnAssignEmp.Text = crm.GetString("btnAssignEmp.Text", "Assign employees");
            btnAssignTerminal.Text = crm.GetString("btnAssignTerminal.Text", "Assign terminals");
            btnDataSync.Text = crm.GetString("btnDataSync.Text", "Synchronize");
            btnBatchUpdate.Text = crm.GetString("btnBatchUpdate.Text", "Batch update");
            btnSearchTerminal.Text = crm.GetString("btnSearchTerminal.Text", "Search terminals");
            btnDownloadPunches.Text = crm.GetString("btnDownloadPunches.Text", "Download punches");
            // Each button is named after its translated text and starts disabled; OpenModule turns
            // on the ones the module supports.
            foreach (ToolStripButton btn in new[] { btnNew, btnSave, btnDelete, btnCancel, btnAssignEmp, btnAssignTerminal, btnDataSync, btnSearchTerminal, btnDownloadPunches, btnBatchUpdate })
            {
                btn.Name = btn.Text;
                btn.Enabled = false;
                toolActions.Items.Add(btn);
            }
            // Each click calls the module member of that name; Cancel passes true to DeleteData,
            // while DeleteRecord passes false.
            btnNew.Click += (s, e) => Act("AppendNewData");
            btnSave.Click += (s, e) => SaveRecord();
            btnDelete.Click += (s, e) => DeleteRecord();
            btnCancel.Click += (s, e) => Act("DeleteData", true);
            btnAssignEmp.Click += (s, e) => Act("ZoneAssignEmp");
            btnAssignTerminal.Click += (s, e) => Act("ZoneAssignTerminal");
            // DataSync gets the Tag objects of all checked rows, which may be an empty list.
            btnDataSync.Click += (s, e) => Act("DataSync", listRecords.CheckedItems.Cast<ListViewItem>().Select(i => i.Tag).ToList());
            btnBatchUpdate.Click += (s, e) => BatchUpdate();
            // Clearing offers the kinds of IDeleteEmpExtInfo in its order (iType 1 to 4).
            btnClearEmpInfo.Text = btnClearEmpInfo.Name = crm.GetString("btnClearEmpInfo.Text", "Clear");
            btnClearEmpInfo.Enabled = false;
            foreach (string kind in new[] { "Fingerprints", "Cards", "Passwords", "Faces" })
            {
                // The count is taken before the add, so Fingerprints gets 1, Cards 2, Passwords 3
                // and Faces 4; copying it into a local each pass gives every handler its own
                // value.
                int iType = btnClearEmpInfo.DropDownItems.Count + 1;
                btnClearEmpInfo.DropDownItems.Add(crm.GetString(kind, kind), null, (s, e) => ClearEmpInfo(iType)).Name = kind;
            }
            toolActions.Items.Add(btnClearEmpInfo);
            btnSearchTerminal.Click += (s, e) => SearchTerminal();
            // Downloading needs no module, so this is the only button enabled from the start.
            btnDownloadPunches.Enabled = true;
            btnDownloadPunches.Click += (s, e) => DownloadPunches();
            // Reuses the form's icon; dialogs get this notify icon in OpenModule, and it is
            // disposed when the form closes.
            notifyIcon.Icon = Icon;
            notifyIcon.Text = Text;
            FormClosed += (s, e) => notifyIcon.Dispose();

            treeNavigation.Name = "treeNavigation";
            treeNavigation.Dock = DockStyle.Left;
            treeNavigation.Width = 220;
            treeNavigation.HideSelection = false;
            // Group nodes carry no Tag, so selecting one passes null and OpenModule returns at
            // once.
            treeNavigation.AfterSelect += (s, e) => OpenModule(e.Node.Tag as Menu);
            listRecords.Name = "listRecords";
            listRecords.Dock = DockStyle.Left;
            listRecords.Width = 260;
            listRecords.View = View.Details;
            listRecords.FullRowSelect = true;
            listRecords.MultiSelect = false;
            listRecords.HideSelection = false;
            listRecords.Visible = false;
            // The event fires on deselection too; LoadRecord ignores that by requiring exactly one
            // selected row.
            listRecords.SelectedIndexChanged += (s, e) => LoadRecord();
            pnlModule.Name = "pnlModule";
            pnlModule.Dock = DockStyle.Fill;
            listMessages.Name = "listMessages";
            listMessages.Dock = DockStyle.Bottom;
            listMessages.Height = 90;
            listMessages.Visible = false;
            // The message list sits inside the module panel, docked at its bottom and hidden until
            // a message arrives.
            pnlModule.Controls.Add(listMessages);

            // Order matters: WinForms lays out the last-added docked control first, so the toolbar
            // takes the top, the tree the far left, the record list the strip beside it and the
            // panel the rest.
            Controls.Add(pnlModule);
            Controls.Add(listRecords);
            Controls.Add(treeNavigation);
            Controls.Add(toolActions);
            Language.Language.SetFormLanguage(this);
            // The navigation loads in the constructor, so the system menus must be reachable
            // through Program.CallSystem before the form is created.
            LoadNavigation();
        }

        /// <summary>
        /// One group per first-level menu, one entry per module under it.
        /// </summary>
        private void LoadNavigation()
        {
            // The result must be a List<Menu> or the cast throws; each first-level menu lists its
            // modules in childMenuList.
            foreach (Menu first in (List<Menu>)Program.CallSystem("MenuBLL", "get_SystemMenuList"))
            {
                // With no translation, the group shows the MenuFlag itself.
                TreeNode group = treeNavigation.Nodes.Add(crm.GetString(first.MenuFlag, first.MenuFlag));
                foreach (Menu second in first.childMenuList)
                {
                    // The Menu rides in Tag for OpenModule to read.
                    group.Nodes.Add(new TreeNode(crm.GetString(second.MenuFlag, second.MenuFlag)) { Tag = second, Name = second.MenuFlag });
                }
            }
            treeNavigation.ExpandAll();
        }

        private void OpenModule(Menu menu)
        {
            // A false from LeaveRecord (Cancel on the save prompt) keeps the current module and
            // its record.
            if (menu == null || !LeaveRecord())
                return;
            // Type.GetType returns null when the type can't be found, for example when its
            // assembly is absent, which leads to the not-installed message.
            Type type = Type.GetType(menu.ModelName);
            if (type == null)
            {
                MessageBox.Show(this, crm.GetString("MsgModuleMissing", "This module is not installed: ") + menu.ModelName);
                return;
            }
            // The static CurrentMenu of MenuBLL is set before the constructor runs, so the new
            // screen can read its menu there.
            Program.SystemType("MenuBLL").GetField("CurrentMenu").SetValue(null, menu);
            // A screen that works on terminals gets the active ones; a screen that takes a starting
            // record opens from the menu without one.
            ConstructorInfo ctor = type.GetConstructor(new[] { typeof(List<Terminal>) }) ?? type.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
            // The constructor taking List<Terminal> is preferred, else the public one with fewest
            // parameters. Arguments go by type: List<Terminal> gets the active terminals, a value
            // type its default, anything else null; a constructor (int, Employee) gets (0, null).
            object created = ctor.Invoke(ctor.GetParameters().Select(p => p.ParameterType == typeof(List<Terminal>) ? ActiveTerminals() : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray());
            // A Form is shown modally and disposed; only a non-Form replaces the docked module, so
            // the toolbar and currentMenu stay as they were.
            Form dialog = created as Form;
            if (dialog != null)
            {
                // A dialog that keeps the company's records (SetCompany) gets the default company.
                MethodInfo setCompany = type.GetMethod("SetCompany");
                if (setCompany != null)
                {
                    // Passing true makes GetType throw when the HR business type can't be loaded.
                    object companyBLL = Activator.CreateInstance(Type.GetType("VALLATO.BLL.HR.CompanyBLL, VALLATO.BLL.HR", true));
                    // Whatever GetDefaultCompany returns becomes SetCompany's only argument.
                    setCompany.Invoke(dialog, new[] { companyBLL.GetType().GetMethod("GetDefaultCompany").Invoke(companyBLL, null) });
                }
                // A dialog that reports in a balloon uses the program's notify icon.
                PropertyInfo icon = type.GetProperty("notifyIcon");
                // Set only when the dialog exposes a public notifyIcon property.
                if (icon != null)
                    icon.SetValue(dialog, notifyIcon, null);
                dialog.ShowDialog(this);
                dialog.Dispose();
                return;
            }
            // The old module is removed and disposed before the new one docks; LeaveRecord above
            // has already dealt with its unsaved changes.
            if (module != null)
            {
                pnlModule.Controls.Remove(module);
                module.Dispose();
            }
            currentMenu = menu;
            module = (Control)created;
            // A module that reports progress lines (its AddItem) gets them shown under it.
            FieldInfo addItem = type.GetField("AddItem");
            // The delegate binds the private AddMessage, so the public AddItem field's type must
            // take (string, int, bool) and return void, or CreateDelegate throws.
            if (addItem != null)
                addItem.SetValue(module, Delegate.CreateDelegate(addItem.FieldType, this, GetType().GetMethod("AddMessage", BindingFlags.NonPublic | BindingFlags.Instance)));
            // Lines from the previous module are cleared along with it.
            listMessages.Items.Clear();
            listMessages.Visible = false;
            module.Dock = DockStyle.Fill;
            pnlModule.Controls.Add(module);
            // Runs again so the newly added module's controls are translated too.
            Language.Language.SetFormLanguage(this);
            // Bringing the module to the front makes it dock after the message list, so it fills
            // the space above that list instead of lying under it.
            module.BringToFront();
            listRecords.Visible = menu.GridListVisiable;
            listRecords.CheckBoxes = menu.GLCheckBoxVisiable;
            // New needs IActionBase and the Add right; Save accepts either Add or Update; Cancel
            // needs no right.
            btnNew.Enabled = Implements("IActionBase") && HasRight("Add");
            btnSave.Enabled = Implements("IActionBase") && (HasRight("Add") || HasRight("Update"));
            btnDelete.Enabled = Implements("IActionBase") && HasRight("Delete");
            btnCancel.Enabled = Implements("IActionBase");
            btnAssignEmp.Enabled = btnAssignTerminal.Enabled = Implements("IZoneAssign") && HasRight("Update");
            btnDataSync.Enabled = Implements("ITerminalDataSync") && HasRight("Update");
            // Interfaces are matched by the exact name string, so IBatchUpdata must be spelled as
            // here.
            btnBatchUpdate.Enabled = Implements("IBatchUpdata") && HasRight("Update");
            btnClearEmpInfo.Enabled = Implements("IDeleteEmpExtInfo") && HasRight("Delete");
            // Search is offered when the type has a public SearchTerminal method, not by an
            // interface.
            btnSearchTerminal.Enabled = type.GetMethod("SearchTerminal") != null && HasRight("Add");
            // A null selection fills the list with no row selected.
            LoadRecords(null);
        }

        /// <summary>
        /// The records of the menu's DAL, showing its two fields; the record given is selected.
        /// </summary>
        private void LoadRecords(object select)
        {
            listRecords.Items.Clear();
            listRecords.Columns.Clear();
            // Only the menu's first Menupara counts; a missing or empty list leaves the record
            // list empty with no columns.
            Menupara para = currentMenu.menuparaList == null ? null : currentMenu.menuparaList.FirstOrDefault();
            if (!currentMenu.GridListVisiable || para == null)
                return;
            // Columns are 100 and 150 pixels wide; each caption is its own default when
            // untranslated.
            listRecords.Columns.Add(crm.GetString(para.field1_caption, para.field1_caption), 100);
            if (para.field2_visible)
                listRecords.Columns.Add(crm.GetString(para.field2_caption, para.field2_caption), 150);
            // The DAL is created by name with its parameterless constructor; a wrong name throws
            // here because of the true.
            object dal = Activator.CreateInstance(Type.GetType(para.menu_dal_name, true));
            // FindAll must return an IEnumerable; each row keeps its record object in Tag.
            foreach (object record in (IEnumerable)dal.GetType().GetMethod("FindAll").Invoke(dal, null))
            {
                ListViewItem item = new ListViewItem(Field(record, para.field1_name)) { Tag = record };
                if (para.field2_visible)
                    item.SubItems.Add(Field(record, para.field2_name));
                listRecords.Items.Add(item);
                // Matching compares the text of each id property, so select may be a different
                // instance of the same record, such as the one SaveData returned.
                if (select != null && Field(record, "id") == Field(select, "id"))
                    item.Selected = true;
            }
        }

        private static string Field(object record, string name)
        {
            // A property name that doesn't exist gives null from GetProperty and a
            // NullReferenceException here; a null value shows as empty text.
            object value = record.GetType().GetProperty(name).GetValue(record, null);
            return value == null ? string.Empty : value.ToString();
        }

        private void LoadRecord()
        {
            // Needs exactly one selected row and an IActionBase module; only then is LeaveRecord
            // asked before LoadData replaces what the module shows.
            if (listRecords.SelectedItems.Count == 1 && Implements("IActionBase") && LeaveRecord())
                Act("LoadData", listRecords.SelectedItems[0].Tag);
        }

        /// <summary>
        /// Before the module shows something else, changes it holds may be saved; false keeps them
        /// on screen.
        /// </summary>
        private bool LeaveRecord()
        {
            // Modules without ICheckData are never asked and always let go.
            if (module == null || !Implements("ICheckData"))
                return true;
            // ChangedData fills its one parameter through args[0]; the prompt appears only when
            // both that value and the return are true.
            object[] args = { false };
            bool changed = (bool)CallModule("ChangedData", args);
            if (!changed || !(bool)args[0])
                return true;
            DialogResult answer = MessageBox.Show(this, crm.GetString("MsgSaveChanges", "Save the changes?"), Text, MessageBoxButtons.YesNoCancel);
            // Yes saves through SaveNewData and leaves, No drops the changes and leaves, Cancel
            // stays.
            if (answer == DialogResult.Yes)
                CallModule("SaveNewData", new object[] { false });
            return answer != DialogResult.Cancel;
        }

        private void SaveRecord()
        {
            object[] args = { false };
            // The returned record, when not null, reloads the list with that record selected; a
            // null result leaves the list as it is.
            object saved = CallModule("SaveData", args);
            if (saved != null)
                LoadRecords(saved);
        }

        /// <summary>
        /// The module says whether its record may go (CCurrentRecord.AllowDelete); a module whose
        /// DeleteData deletes it (true) does the work, else the record is deleted through the menu's DAL.
        /// </summary>
        private void DeleteRecord()
        {
            // CCurrentRecord and AllowDelete are read before any other check, so the module must
            // expose both even when no row is selected.
            Menupara para = currentMenu.menuparaList == null ? null : currentMenu.menuparaList.FirstOrDefault();
            object current = module.GetType().GetProperty("CCurrentRecord").GetValue(module, null);
            bool allowDelete = (bool)current.GetType().GetProperty("AllowDelete").GetValue(current, null);
            if (para == null || listRecords.SelectedItems.Count != 1 || !allowDelete)
                return;
            if (MessageBox.Show(this, crm.GetString("MsgBeSureToDelete", "Delete this record?"), Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            object dal = Activator.CreateInstance(Type.GetType(para.menu_dal_name, true));
            // Short-circuit: the DAL's Delete runs only when the module's DeleteData returns
            // false, and a true from either reloads the list.
            if ((bool)CallModule("DeleteData", new object[] { false }) || (bool)dal.GetType().GetMethod("Delete").Invoke(dal, new[] { listRecords.SelectedItems[0].Tag }))
            {
                LoadRecords(null);
            }
        }

        /// <summary>
        /// The checked records, for the jobs on several employees. The module acts on the record it
        /// shows as well, so the first checked one is shown when none is.
        /// </summary>
        private List<object> CheckedRecords()
        {
            List<ListViewItem> items = listRecords.CheckedItems.Cast<ListViewItem>().ToList();
            // Selecting the first checked row fires SelectedIndexChanged, so LoadRecord may show
            // it, and may ask about unsaved changes, before the job runs.
            if (items.Count > 0 && listRecords.SelectedItems.Count == 0)
                items[0].Selected = true;
            return items.Select(i => i.Tag).ToList();
        }

        private void BatchUpdate()
        {
            List<object> records = CheckedRecords();
            // BatchUpdate must take exactly two parameters: the checked records and a second value
            // starting as null; the shown record is reloaded only on true.
            object[] args = { records, null };
            // The record shown is read again, as the batch may have changed it.
            if (records.Count > 0 && (bool)CallModule("BatchUpdate", args))
                Act("LoadData", listRecords.SelectedItems[0].Tag);
        }

        private void ClearEmpInfo(int iType)
        {
            List<object> records = CheckedRecords();
            // Nothing happens with no checked rows; after confirmation the module gets the rows
            // and the kind number from the drop-down.
            if (records.Count > 0 && MessageBox.Show(this, crm.GetString("MsgBeSureToDelete", "Delete this record?"), Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                Act("DeleteEmpExtendInfo", records, iType);
        }

        /// <summary>
        /// The module's terminal search, through the searcher of the terminals the program runs for
        /// (Android terminals through their control server, else standalone ones on the network).
        /// </summary>
        private void SearchTerminal()
        {
            // GlobaVaribles.IsAndroid chooses the class; the type name is assembly-qualified with
            // VALLATO.UI.Terminal, and a missing type throws.
            string searcher = GlobaVaribles.IsAndroid ? "SearchAndroidTerminal" : "SearchStandaloneTerminal";
            Act("SearchTerminal", Activator.CreateInstance(Type.GetType("VALLATO.UI.Terminal." + searcher + ", VALLATO.UI.Terminal", true)));
            // The list is reloaded after the search so that it shows the terminals as they now
            // stand.
            LoadRecords(null);
        }

        /// <summary>
        /// The active desktop terminals.
        /// </summary>
        private static List<Terminal> ActiveTerminals()
        {
            object terminalBLL = Activator.CreateInstance(Program.TerminalType("TerminalBLL"));
            // The result must be a List<Terminal> or the cast throws; each call creates a fresh
            // TerminalBLL.
            return (List<Terminal>)terminalBLL.GetType().GetMethod("GetAllActiveTerminals").Invoke(terminalBLL, new object[] { false });
        }

        /// <summary>
        /// Downloads the active terminals' punches for the employees on a worker thread; the
        /// progress lines show under the module.
        /// </summary>
        private void DownloadPunches()
        {
            // The flag is set here on the UI thread and cleared in the worker's finally, so a
            // second click is ignored while a download runs.
            if (GlobaVaribles.IsDownloading)
                return;
            GlobaVaribles.IsDownloading = true;
            Type download = Program.TerminalType("DownloadPunch");
            // The worker reads its inputs from static members of DownloadPunch, which must be set
            // before the thread starts: terminals, all employees and the message texts.
            download.GetField("terminalList").SetValue(null, ActiveTerminals());
            download.GetProperty("DBEmployeeList").SetValue(null, new List<Employee>(new EmployeeDAL().FindAll()), null);
            // Pairs of field name and resource key: at i = 2, the field connect2Ter gets the text
            // of Connect2Ter.
            string[] texts = { "notActived", "TerminalNotActived", "connect2Ter", "Connect2Ter", "beginDownload", "BeginDownloadPunches", "connectFailedStr", "ConnectTerminalFailed", "downloadedPunches", "DownloadedPunches" };
            for (int i = 0; i < texts.Length; i += 2)
                download.GetField(texts[i]).SetValue(null, crm.GetString(texts[i + 1]));
            // The static event's handler type must fit AddMessage's (string, int, bool) signature.
            EventInfo onMessage = download.GetEvent("onMessage");
            Delegate show = Delegate.CreateDelegate(onMessage.EventHandlerType, this, GetType().GetMethod("AddMessage", BindingFlags.NonPublic | BindingFlags.Instance));
            onMessage.AddEventHandler(null, show);
            // A background thread, so closing the window doesn't wait for the download to end.
            new Thread(() =>
            {
                try
                {
                    download.GetMethod("DownloadPunches").Invoke(null, null);
                }
                finally
                {
                    // Runs whether or not DownloadPunches throws, so the handler is detached and
                    // the next download allowed.
                    onMessage.RemoveEventHandler(null, show);
                    GlobaVaribles.IsDownloading = false;
                }
            }) { IsBackground = true }.Start();
        }

        private void AddMessage(string msg, int terminalId, bool finished)
        {
            if (InvokeRequired)
            {
                // Calls from the worker are posted to the UI thread with BeginInvoke, which
                // doesn't wait, so the download keeps going.
                BeginInvoke(new Action<string, int, bool>(AddMessage), msg, terminalId, finished);
                return;
            }
            // A worker ends with an empty message that only says it has finished.
            if (string.IsNullOrEmpty(msg))
                return;
            listMessages.Visible = true;
            listMessages.Items.Add(msg);
            // Scrolls so the newest line is visible.
            listMessages.TopIndex = listMessages.Items.Count - 1;
        }

        private bool Implements(string interfaceName)
        {
            // Matches the interface by name only, from any assembly; with no module the answer is
            // false.
            return module != null && module.GetType().GetInterface(interfaceName) != null;
        }

        private bool HasRight(string action)
        {
            // Rights are checked for the static loginUser of LoginManagement, per menu flag and
            // action name.
            object loginUser = Program.SystemType("LoginManagement").GetField("loginUser").GetValue(null);
            return (bool)Program.CallSystem("CheckAction", "GetRightWithActionButton", loginUser, currentMenu.MenuFlag, action);
        }

        private void Act(string method, params object[] args)
        {
            // The member's return value is discarded.
            CallModule(method, args);
        }

        /// <summary>
        /// Calls a member of the module's interfaces; out parameters come back in args.
        /// </summary>
        private object CallModule(string method, object[] args)
        {
            // The first public method with that name and that parameter count is used; when none
            // exists, First throws InvalidOperationException.
            MethodInfo info = module.GetType().GetMethods().First(m => m.Name == method && m.GetParameters().Length == args.Length);
            // Invoke writes out and ref values back into args, which is how LeaveRecord and
            // SaveRecord read args[0].
            return info.Invoke(module, args);
        }
    }
}
