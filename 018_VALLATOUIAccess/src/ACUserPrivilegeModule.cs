/*
 * Shows the user access privileges and unlock combinations of the terminal picked in the tree, in
 * two read-only grids. It opens dialogs to add or edit these records and reloads both grids after
 * each dialog closes. A tree selection sets currentTerminal and chosenTerminals, which the button
 * handlers read. LoadTerminalData fetches all privileges from the business layer and filters them
 * by terminal id in memory. Upload copies chosenTerminals, seven upload flags and the localized
 * message templates into static fields of UploadSettingsThread. It then runs BeginUpload on a
 * background thread and passes each line of its Result text to AddItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using VALLATO.BLL.Access;
using VALLATO.BLL.System;
using VALLATO.Entities.Access;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Log;
using VALLATO.UI.Base;
using VALLATO.UI.Base.PopMessage;
using VALLATO.ZKControl;

namespace VALLATO.UI.Access
{
    /// <summary>
    /// The user privileges and unlock combinations of the terminal chosen in the tree, with the
    /// dialogs that add and edit them; Upload sends the access settings to the chosen terminal, or
    /// to every terminal of the chosen zone (UploadSettingsThread), its lines shown through AddItem.
    /// </summary>
    public class ACUserPrivilegeModule : ModuleBase
    {
        /// <summary>
        /// When this is null, the upload shows no pop form and its result lines are dropped. When
        /// it is set, it is called on the worker thread with each line, 0 and true.
        /// </summary>
        public AddItemsToPopWindow AddItem;
        private readonly TerminalTreeList terminalTreeList1 = new TerminalTreeList();
        private readonly GridControl gridPrivilege = new GridControl();
        private readonly GridView gvPrivilege = new GridView();
        private readonly GridControl gridUnlockComb = new GridControl();
        private readonly GridView gvUnlockComb = new GridView();
        private readonly FlowLayoutPanel pnlFunction = new FlowLayoutPanel();
        /// <summary>
        /// These are the upload targets, replaced on every tree selection; the list is empty when
        /// the selected node is neither a zone nor a terminal.
        /// </summary>
        private List<Terminal> chosenTerminals = new List<Terminal>();
        /// <summary>
        /// This holds the privileges of all terminals from the last load; the add dialog receives
        /// the whole list as AllDBACPrivilege.
        /// </summary>
        private List<UserACPrivilege> allPrivileges = new List<UserACPrivilege>();
        /// <summary>
        /// This is null unless the selected node's Tag is a Terminal; adding then refuses, and the
        /// grids load for id 0.
        /// </summary>
        private Terminal currentTerminal;

        public ACUserPrivilegeModule()
        {
            Name = "ACUserPrivilegeModule";
            terminalTreeList1.Dock = DockStyle.Left;
            terminalTreeList1.OnSelectedChanged += terminalTreeList1_OnSelectedChanged;
            pnlFunction.Dock = DockStyle.Top;
            pnlFunction.Height = 32;
            AddButton("btnAddPrivileges", AddPrivileges);
            AddButton("btnEditPrivilege", ModifyPrivilege);
            AddButton("btnEditUnlockCombination", ModifyUnlockComb);
            AddButton("btnUploadToTerminals", Upload);
            // Columns come in triples of field name, caption resource key and default caption. For
            // example, the first triple binds employee.emp_pin under the text for key "emp_pin",
            // or "PIN" if that key has no text.
            SetGrid(gridPrivilege, gvPrivilege, DockStyle.Fill, "employee.emp_pin", "emp_pin", "PIN", "employee.emp_Name.Fullname", "emp_name", "Name",
                "acGroup.acgroup_name", "colGroup", "Group", "acTimezone1.timezone_name", "colTimezone1", "Timezone1",
                "acTimezone2.timezone_name", "colTimezone2", "Timezone2", "acTimezone3.timezone_name", "colTimezone3", "Timezone3",
                "isUserGroup", "colUseGroup", "Use group", "disable", "colDisable", "Disabled");
            SetGrid(gridUnlockComb, gvUnlockComb, DockStyle.Bottom, "unlockComb_id", "colID", "ID", "unlockComb_name", "colNAME", "Name",
                "unlockComb_group1.acgroup_name", "colGroup1", "Group1", "unlockComb_group2.acgroup_name", "colGroup2", "Group2",
                "unlockComb_group3.acgroup_name", "colGroup3", "Group3", "unlockComb_group4.acgroup_name", "colGroup4", "Group4",
                "unlockComb_group5.acgroup_name", "colGroup5", "Group5");
            // Double-clicking a row does the same as the matching edit button.
            gvPrivilege.DoubleClick += (s, e) => ModifyPrivilege();
            gvUnlockComb.DoubleClick += (s, e) => ModifyUnlockComb();
            // WinForms docks the controls added last first. So the tree takes the whole left edge,
            // the button panel the top of what remains, the unlock grid the bottom, and the
            // privilege grid fills the rest. Reordering these Add calls changes that layout.
            Controls.Add(gridPrivilege);
            Controls.Add(gridUnlockComb);
            Controls.Add(pnlFunction);
            Controls.Add(terminalTreeList1);
            Load += (s, e) =>
            {
                // The buttons work only for a user holding the Update right on this menu;
                // otherwise the whole panel is disabled.
                pnlFunction.Enabled = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.UserACPrivilege.ToString(), "Update");
                terminalTreeList1.generateTreeList();
            };
        }

        private void AddButton(string name, Action click)
        {
            SimpleButton button = new SimpleButton { Name = name, AutoSize = true };
            button.Click += (s, e) => click();
            pnlFunction.Controls.Add(button);
        }

        /// <summary>
        /// A read-only grid with one column for each field, caption key and default caption.
        /// </summary>
        private void SetGrid(GridControl grid, GridView view, DockStyle dock, params string[] columns)
        {
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            // The step of three assumes columns.Length is a multiple of three; a trailing
            // incomplete triple would index past the end of the array.
            for (int i = 0; i < columns.Length; i += 3)
            {
                view.Columns.AddVisible(columns[i], crm.GetString(columns[i + 1], columns[i + 2]));
            }
            grid.Dock = dock;
            // The height matters only for the bottom-docked grid; the Fill grid takes whatever
            // space is left.
            grid.Height = 160;
        }

        /// <summary>
        /// A terminal node shows that terminal's records; a zone node chooses its terminals for
        /// the upload and shows none.
        /// </summary>
        private void terminalTreeList1_OnSelectedChanged(TreeNode selectedNode)
        {
            // The node's Tag decides the case. A Zone with three terminals gives three upload
            // targets and a null currentTerminal, so the grids show records for id 0. A Terminal
            // gives that one terminal.
            Zone zone = selectedNode == null ? null : selectedNode.Tag as Zone;
            currentTerminal = selectedNode == null ? null : selectedNode.Tag as Terminal;
            // ToList copies the zone's terminals, so the Add below never changes the zone's own
            // list.
            chosenTerminals = zone != null ? zone.terminalList.ToList() : new List<Terminal>();
            if (currentTerminal != null)
            {
                chosenTerminals.Add(currentTerminal);
            }
            LoadTerminalData();
        }

        private void LoadTerminalData()
        {
            // Id 0 stands in for no selection, so only records whose terminal id is 0 would
            // appear.
            int id = currentTerminal == null ? 0 : currentTerminal.id;
            allPrivileges = new UserACPrivilegeBLL().GetAllUserACPrivilege();
            // Privileges with no terminal are never shown, whichever terminal is selected.
            gridPrivilege.DataSource = allPrivileges.FindAll(p => p.terminal != null && p.terminal.id == id);
            gridUnlockComb.DataSource = new ACUnlockCombBLL().GetACUnlockCombsByTerminal(id);
        }

        private void AddPrivileges()
        {
            if (currentTerminal == null)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SelectTerminal", "Please select a terminal."));
                return;
            }
            using (FormAddACUserPrivilege form = new FormAddACUserPrivilege { CurrentTerminal = currentTerminal, AllDBACPrivilege = allPrivileges })
            {
                form.ShowDialog(this);
            }
            // The grids are reloaded after the dialog closes, whatever the dialog's result, so
            // saved changes show at once.
            LoadTerminalData();
        }

        private void ModifyPrivilege()
        {
            // Without a focused privilege row, nothing opens.
            UserACPrivilege privilege = gvPrivilege.GetFocusedRow() as UserACPrivilege;
            if (privilege == null)
            {
                return;
            }
            using (FormModifyACUserPrivilege form = new FormModifyACUserPrivilege { CurrentAcPrivilege = privilege })
            {
                form.ShowDialog(this);
            }
            LoadTerminalData();
        }

        /// <summary>
        /// A terminal keeps ten combinations, made with it; each is edited here.
        /// </summary>
        private void ModifyUnlockComb()
        {
            ACUnlockComb comb = gvUnlockComb.GetFocusedRow() as ACUnlockComb;
            if (comb == null)
            {
                return;
            }
            using (FormModifyAcUnlockComb form = new FormModifyAcUnlockComb { CurrentACUnlockComb = comb })
            {
                form.ShowDialog(this);
            }
            LoadTerminalData();
        }

        /// <summary>
        /// Sends the users, their fingerprints, the time zones, groups, unlock combinations, user
        /// privileges and access holidays to the chosen terminals, on a worker thread.
        /// </summary>
        private void Upload()
        {
            if (chosenTerminals.Count == 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SelectTerminal", "Please select a terminal."));
                return;
            }
            // These are static fields read by BeginUpload, so they must all be set before the
            // thread starts; a second upload overwrites them.
            UploadSettingsThread.lst_TerList = chosenTerminals;
            UploadSettingsThread.bUploadUserInfo = UploadSettingsThread.bUploadTemplate = UploadSettingsThread.bUploadTimeZone = true;
            UploadSettingsThread.bUploadAccGroup = UploadSettingsThread.bUploadUnlockComb = true;
            UploadSettingsThread.bUploadUserPriviledge = UploadSettingsThread.bUploadHolidaySetting = true;
            UploadSettingsThread.connect2Ter = crm.GetString("Connect2Ter", "Connecting to {0}");
            UploadSettingsThread.connectFailedStr = crm.GetString("ConnectTerminalFailed", "Connecting to {0} failed");
            UploadSettingsThread.uploadData2Terminal = crm.GetString("UploadData2Terminal", "{0} {1} uploaded to {2}");
            UploadSettingsThread.uploadData2TerSuccess = crm.GetString("UploadData2TerSuccess", "Access settings uploaded to {0}");
            UploadSettingsThread.empInfo = crm.GetString("Employees", "Employees");
            UploadSettingsThread.empTemplate = crm.GetString("Fingerprints", "Fingerprints");
            UploadSettingsThread.acTimezone = crm.GetString("TimeSegment", "Time Zones");
            UploadSettingsThread.acGroup = crm.GetString("TimezoneAccess", "Access Groups");
            UploadSettingsThread.acUnlockComb = crm.GetString("ACUnlockComb", "Unlock combinations");
            UploadSettingsThread.acUserGroup = crm.GetString("UserACPrivilege", "User privileges");
            UploadSettingsThread.acHoliday = crm.GetString("ACHoliday", "Access holidays");
            // The pop form is requested only when there is a delegate to receive its lines.
            UploadSettingsThread.ShowPopForm = AddItem != null;
            UploadSettingsThread.PopupMsg = AddItem;
            // A background thread does not keep the process alive, and Upload returns at once
            // while the transfer runs.
            new Thread(() =>
            {
                try
                {
                    UploadSettingsThread.BeginUpload();
                }
                catch (Exception ex)
                {
                    // Left as it stood, the flag would refuse every later upload.
                    GlobaVaribles.IsDownloading = false;
                    LogHelper.Error(ex.Message, ex);
                }
                // Result is read after BeginUpload returns or throws, and split on the newline
                // with blank entries removed. For example, "A\r\n\r\nB" yields the two lines "A"
                // and "B".
                foreach (string line in UploadSettingsThread.Result.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // AddItem is checked for each line and is called on the worker thread, not the
                    // UI thread.
                    if (AddItem != null)
                    {
                        AddItem(line, 0, true);
                    }
                }
            }) { IsBackground = true }.Start();
        }
    }
}
