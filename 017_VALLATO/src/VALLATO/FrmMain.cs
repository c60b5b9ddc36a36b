using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VALLATO.Entities.System;
using VALLATO.Language;
using Menu = VALLATO.Entities.System.Menu;

namespace VALLATO
{
    /// <summary>
    /// The main window: the action toolbar on top, the navigation on the left, and the module area
    /// with the record list of modules that edit records. The modules live in the UI parts above
    /// this exe, so a module is created by its menu's ModelName and reached through the members of
    /// its interfaces (IActionBase, ICheckData, IZoneAssign, ITerminalDataSync) by name.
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
        private TreeView treeNavigation = new TreeView();
        private ListView listRecords = new ListView();
        private Panel pnlModule = new Panel();
        private ListBox listMessages = new ListBox();
        private Menu currentMenu;
        private Control module;

        public FrmMain()
        {
            Name = "FrmMain";
            Text = "VALLATO";
            Width = 1024;
            Height = 700;
            StartPosition = FormStartPosition.CenterScreen;

            btnNew.Text = crm.GetString("btnNew.Text", "New");
            btnSave.Text = crm.GetString("btnSave.Text", "Save");
            btnDelete.Text = crm.GetString("btnDelete.Text", "Delete");
            btnCancel.Text = crm.GetString("btnCancel.Text", "Cancel");
            btnAssignEmp.Text = crm.GetString("btnAssignEmp.Text", "Assign employees");
            btnAssignTerminal.Text = crm.GetString("btnAssignTerminal.Text", "Assign terminals");
            btnDataSync.Text = crm.GetString("btnDataSync.Text", "Synchronize");
            foreach (ToolStripButton btn in new[] { btnNew, btnSave, btnDelete, btnCancel, btnAssignEmp, btnAssignTerminal, btnDataSync })
            {
                btn.Name = btn.Text;
                btn.Enabled = false;
                toolActions.Items.Add(btn);
            }
            btnNew.Click += (s, e) => Act("AppendNewData");
            btnSave.Click += (s, e) => SaveRecord();
            btnDelete.Click += (s, e) => DeleteRecord();
            btnCancel.Click += (s, e) => Act("DeleteData", true);
            btnAssignEmp.Click += (s, e) => Act("ZoneAssignEmp");
            btnAssignTerminal.Click += (s, e) => Act("ZoneAssignTerminal");
            btnDataSync.Click += (s, e) => Act("DataSync", listRecords.CheckedItems.Cast<ListViewItem>().Select(i => i.Tag).ToList());

            treeNavigation.Name = "treeNavigation";
            treeNavigation.Dock = DockStyle.Left;
            treeNavigation.Width = 220;
            treeNavigation.HideSelection = false;
            treeNavigation.AfterSelect += (s, e) => OpenModule(e.Node.Tag as Menu);
            listRecords.Name = "listRecords";
            listRecords.Dock = DockStyle.Left;
            listRecords.Width = 260;
            listRecords.View = View.Details;
            listRecords.FullRowSelect = true;
            listRecords.MultiSelect = false;
            listRecords.HideSelection = false;
            listRecords.Visible = false;
            listRecords.SelectedIndexChanged += (s, e) => LoadRecord();
            pnlModule.Name = "pnlModule";
            pnlModule.Dock = DockStyle.Fill;
            listMessages.Name = "listMessages";
            listMessages.Dock = DockStyle.Bottom;
            listMessages.Height = 90;
            listMessages.Visible = false;
            pnlModule.Controls.Add(listMessages);

            Controls.Add(pnlModule);
            Controls.Add(listRecords);
            Controls.Add(treeNavigation);
            Controls.Add(toolActions);
            Language.Language.SetFormLanguage(this);
            LoadNavigation();
        }

        /// <summary>
        /// One group per first-level menu, one entry per module under it.
        /// </summary>
        private void LoadNavigation()
        {
            foreach (Menu first in (List<Menu>)Program.CallSystem("MenuBLL", "get_SystemMenuList"))
            {
                TreeNode group = treeNavigation.Nodes.Add(crm.GetString(first.MenuFlag, first.MenuFlag));
                foreach (Menu second in first.childMenuList)
                {
                    group.Nodes.Add(new TreeNode(crm.GetString(second.MenuFlag, second.MenuFlag)) { Tag = second, Name = second.MenuFlag });
                }
            }
            treeNavigation.ExpandAll();
        }

        private void OpenModule(Menu menu)
        {
            if (menu == null || !LeaveRecord())
                return;
            Type type = Type.GetType(menu.ModelName);
            if (type == null)
            {
                MessageBox.Show(this, crm.GetString("MsgModuleMissing", "This module is not installed: ") + menu.ModelName);
                return;
            }
            Program.SystemType("MenuBLL").GetField("CurrentMenu").SetValue(null, menu);
            // A screen that takes a starting record opens from the menu without one.
            ConstructorInfo ctor = type.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
            object created = ctor.Invoke(ctor.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray());
            Form dialog = created as Form;
            if (dialog != null)
            {
                dialog.ShowDialog(this);
                dialog.Dispose();
                return;
            }
            if (module != null)
            {
                pnlModule.Controls.Remove(module);
                module.Dispose();
            }
            currentMenu = menu;
            module = (Control)created;
            // A module that reports progress lines (its AddItem) gets them shown under it.
            FieldInfo addItem = type.GetField("AddItem");
            if (addItem != null)
                addItem.SetValue(module, Delegate.CreateDelegate(addItem.FieldType, this, GetType().GetMethod("AddMessage", BindingFlags.NonPublic | BindingFlags.Instance)));
            listMessages.Items.Clear();
            listMessages.Visible = false;
            module.Dock = DockStyle.Fill;
            pnlModule.Controls.Add(module);
            Language.Language.SetFormLanguage(this);
            module.BringToFront();
            listRecords.Visible = menu.GridListVisiable;
            listRecords.CheckBoxes = menu.GLCheckBoxVisiable;
            btnNew.Enabled = Implements("IActionBase") && HasRight("Add");
            btnSave.Enabled = Implements("IActionBase") && (HasRight("Add") || HasRight("Update"));
            btnDelete.Enabled = Implements("IActionBase") && HasRight("Delete");
            btnCancel.Enabled = Implements("IActionBase");
            btnAssignEmp.Enabled = btnAssignTerminal.Enabled = Implements("IZoneAssign") && HasRight("Update");
            btnDataSync.Enabled = Implements("ITerminalDataSync") && HasRight("Update");
            LoadRecords(null);
        }

        /// <summary>
        /// The records of the menu's DAL, showing its two fields; the record given is selected.
        /// </summary>
        private void LoadRecords(object select)
        {
            listRecords.Items.Clear();
            listRecords.Columns.Clear();
            Menupara para = currentMenu.menuparaList == null ? null : currentMenu.menuparaList.FirstOrDefault();
            if (!currentMenu.GridListVisiable || para == null)
                return;
            listRecords.Columns.Add(crm.GetString(para.field1_caption, para.field1_caption), 100);
            if (para.field2_visible)
                listRecords.Columns.Add(crm.GetString(para.field2_caption, para.field2_caption), 150);
            object dal = Activator.CreateInstance(Type.GetType(para.menu_dal_name, true));
            foreach (object record in (IEnumerable)dal.GetType().GetMethod("FindAll").Invoke(dal, null))
            {
                ListViewItem item = new ListViewItem(Field(record, para.field1_name)) { Tag = record };
                if (para.field2_visible)
                    item.SubItems.Add(Field(record, para.field2_name));
                listRecords.Items.Add(item);
                if (select != null && Field(record, "id") == Field(select, "id"))
                    item.Selected = true;
            }
        }

        private static string Field(object record, string name)
        {
            object value = record.GetType().GetProperty(name).GetValue(record, null);
            return value == null ? string.Empty : value.ToString();
        }

        private void LoadRecord()
        {
            if (listRecords.SelectedItems.Count == 1 && Implements("IActionBase") && LeaveRecord())
                Act("LoadData", listRecords.SelectedItems[0].Tag);
        }

        /// <summary>
        /// Before the module shows something else, changes it holds may be saved; false keeps them
        /// on screen.
        /// </summary>
        private bool LeaveRecord()
        {
            if (module == null || !Implements("ICheckData"))
                return true;
            object[] args = { false };
            bool changed = (bool)CallModule("ChangedData", args);
            if (!changed || !(bool)args[0])
                return true;
            DialogResult answer = MessageBox.Show(this, crm.GetString("MsgSaveChanges", "Save the changes?"), Text, MessageBoxButtons.YesNoCancel);
            if (answer == DialogResult.Yes)
                CallModule("SaveNewData", new object[] { false });
            return answer != DialogResult.Cancel;
        }

        private void SaveRecord()
        {
            object[] args = { false };
            object saved = CallModule("SaveData", args);
            if (saved != null)
                LoadRecords(saved);
        }

        /// <summary>
        /// The module says whether its record may go (CCurrentRecord.AllowDelete); the record is
        /// deleted through the menu's DAL.
        /// </summary>
        private void DeleteRecord()
        {
            Menupara para = currentMenu.menuparaList == null ? null : currentMenu.menuparaList.FirstOrDefault();
            object current = module.GetType().GetProperty("CCurrentRecord").GetValue(module, null);
            bool allowDelete = (bool)current.GetType().GetProperty("AllowDelete").GetValue(current, null);
            if (para == null || listRecords.SelectedItems.Count != 1 || !allowDelete)
                return;
            if (MessageBox.Show(this, crm.GetString("MsgBeSureToDelete", "Delete this record?"), Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            object dal = Activator.CreateInstance(Type.GetType(para.menu_dal_name, true));
            if ((bool)dal.GetType().GetMethod("Delete").Invoke(dal, new[] { listRecords.SelectedItems[0].Tag }))
            {
                Act("DeleteData", false);
                LoadRecords(null);
            }
        }

        private void AddMessage(string msg, int terminalId, bool finished)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string, int, bool>(AddMessage), msg, terminalId, finished);
                return;
            }
            listMessages.Visible = true;
            listMessages.Items.Add(msg);
            listMessages.TopIndex = listMessages.Items.Count - 1;
        }

        private bool Implements(string interfaceName)
        {
            return module != null && module.GetType().GetInterface(interfaceName) != null;
        }

        private bool HasRight(string action)
        {
            object loginUser = Program.SystemType("LoginManagement").GetField("loginUser").GetValue(null);
            return (bool)Program.CallSystem("CheckAction", "GetRightWithActionButton", loginUser, currentMenu.MenuFlag, action);
        }

        private void Act(string method, params object[] args)
        {
            CallModule(method, args);
        }

        /// <summary>
        /// Calls a member of the module's interfaces; out parameters come back in args.
        /// </summary>
        private object CallModule(string method, object[] args)
        {
            MethodInfo info = module.GetType().GetMethods().First(m => m.Name == method && m.GetParameters().Length == args.Length);
            return info.Invoke(module, args);
        }
    }
}
