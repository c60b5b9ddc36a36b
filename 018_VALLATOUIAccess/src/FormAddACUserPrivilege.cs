/*
 * Dialog that assigns door-access privileges to the employees checked in a tree, for one terminal,
 * and can copy them to the other terminals in the same zone. The caller sets CurrentTerminal and
 * AllDBACPrivilege before showing the form, and reads AllDBACPrivilege back afterwards. Load works
 * out the terminal's zone and the zone's other terminals, then fills the employee tree, the group
 * list, the three timezone lookups and the verify styles. Confirm checks the input, then sorts
 * each employee's privilege into a create or an update list by looking for an existing entry with
 * the same employee and terminal. When copying is checked, unlock combinations and groups are
 * first cloned onto the zone's other terminals, so the cloned privileges can point at the cloned
 * groups. Both lists are then saved in batches and logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VALLATO.BLL.Access;
using VALLATO.BLL.System;
using VALLATO.Entities.Access;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Entities.HR;
using VALLATO.UI.Base;
using VALLATO.UI.Interfaces;
using VALLATO.ZKControl;
using VALLATO.BLL.Terminal;
using VALLATO.Entities.Terminals;

namespace VALLATO.UI.Access
{
    public partial class FormAddACUserPrivilege : FrmBase
    {
        /// <summary>
        /// Existing privileges supplied by the caller. GetNewAcPrivilege uses them to choose create
        /// or update, edits matching entries in place, and appends newly created rows only after a
        /// successful batch save.
        /// </summary>
        private List<UserACPrivilege> allDBACPrivilege = new List<UserACPrivilege>();
        /// <summary>
        /// Set through CurrentTerminal. GetTerminalZone replaces it with the instance of the same
        /// id from the active-terminal list, and that instance's zoneList is what the zone lookup
        /// reads.
        /// </summary>
        private Terminal currentTerminal = null;
        /// <summary>
        /// Other active terminals whose first zone equals the current terminal's first zone. These
        /// are the copy targets when chkCopy is checked.
        /// </summary>
        private List<Terminal> zoneOtherTerminalList = new List<Terminal>();
        /// <summary>
        /// Ids of zoneOtherTerminalList, each one prepended. For example, terminals 5 then 7 give
        /// "5," and then "7,5,". The string is passed to the group and unlock-combination delete
        /// calls.
        /// </summary>
        private string otherTerminalIDs = string.Empty;

        /// <summary>
        /// Group copies created by CopyTerminalACGroup. CopyTerminalAcPrivilege searches this list
        /// by group id and terminal to attach the right per-terminal group.
        /// </summary>
        private List<ACGroup> allNewACGroupList = new List<ACGroup>();
        /// <summary>
        /// Unlock-combination copies created by CopyTerminalUnlockComb. They are added only when
        /// the batch create reports success.
        /// </summary>
        private List<ACUnlockComb> allNewACUnlockCombList = new List<ACUnlockComb>();
        /// <summary>
        /// Employee tree hosted inside grpEmployee. Its CheckedEmps list is the set of employees
        /// the privilege is applied to.
        /// </summary>
        TreeListModule employeeTreeList;
        /// <summary>
        /// Name shown on the placeholder timezone row. LoadLanguage overwrites it with localized
        /// text, which is why Load calls LoadLanguage before LoadAllACTimezone.
        /// </summary>
        private string none = "none";

        #region 构造函数
        /// <summary>
        /// The employee tree is built in code rather than in the designer, then docked to fill the
        /// employee group box.
        /// </summary>
        public FormAddACUserPrivilege()
        {
            InitializeComponent();

            this.employeeTreeList = new TreeListModule();
            this.employeeTreeList.Parent = this.grpEmployee;
            this.employeeTreeList.Dock = DockStyle.Fill;
        }
        #endregion

        /// <summary>
        /// The caller passes in the known privileges and reads the same list back to see rows
        /// created by this dialog.
        /// </summary>
        public List<UserACPrivilege> AllDBACPrivilege
        {
            set { allDBACPrivilege = value; }
            get { return allDBACPrivilege; }
        }

        /// <summary>
        /// Write-only. It must be set before the form loads, because Load and LoadAllACGroup
        /// dereference its id.
        /// </summary>
        public Terminal CurrentTerminal
        {
            set { currentTerminal = value; }
        }

        #region 加载

        /// <summary>
        /// 加载所有验证组
        /// </summary>
        private void LoadAllACGroup()
        {
            // Only groups whose terminal id equals the current terminal's id are offered. The
            // group chosen therefore always belongs to that terminal.
            cmbAcGroup.Properties.Items.Clear();
            ACGroupBLL acGroupbll = new ACGroupBLL();
            List<ACGroup> acGroupList = acGroupbll.GetAllACGroup();
            //只能选择与当前设备相同的验证组
            cmbAcGroup.Properties.Items.Clear();
            cmbAcGroup.Properties.Items.AddRange(
                acGroupList.FindAll(delegate(ACGroup a) { return a.terminal.id == this.currentTerminal.id; }));
        }

        /// <summary>
        /// 加载所有时段
        /// </summary>
        private void LoadAllACTimezone()
        { 
            // Every timezone is listed, because timezones are not filtered by terminal here,
            // unlike groups.
            ACTimezoneBLL acTimezoneBll = new ACTimezoneBLL();
            List<ACTimezone> acTimezoneList = acTimezoneBll.GetAllACTimezone();

            // Placeholder row with id 0 at the top of the list. GetNewAcPrivilege turns a
            // selection with id 0 back into null, meaning no timezone in that slot.
            acTimezoneList.Insert(0, new ACTimezone { timezone_id = 0, timezone_name = none });

            // All three lookups share one list instance, so the same choices appear in each slot.
            cmbAcTimezone1.Properties.DataSource = acTimezoneList;
            cmbAcTimezone2.Properties.DataSource = acTimezoneList;
            cmbAcTimezone3.Properties.DataSource = acTimezoneList;
        }

        /// <summary>
        /// 获得当前终端所在的有效区域
        /// </summary>
        /// <returns></returns>
        private Zone GetTerminalZone()
        {
            TerminalBLL tmBll = new TerminalBLL();
            // The freshly loaded active terminals supply both the current terminal's zone list and
            // the candidates for copying.
            List<Terminal> terminals = tmBll.GetAllActiveTerminals(false);
            Zone zone = null;
            // The caller's terminal object is swapped for the loaded one with the same id, so its
            // zoneList is populated.
            this.currentTerminal = terminals.Find(delegate(Terminal t) { return t.id == this.currentTerminal.id; });
            // Only the first zone of a terminal counts. If the current terminal has none, zone is
            // null and no other terminals are collected.
            zone = currentTerminal.zoneList.FirstOrDefault();
            zoneOtherTerminalList.Clear();
            Zone otherZone = null;
            foreach (Terminal terminal in terminals)
            {
                if (terminal.id == this.currentTerminal.id) continue;

                // Other terminals are also compared only by their first zone. Terminals with no
                // zone are skipped.
                otherZone = terminal.zoneList.FirstOrDefault();
                if (otherZone == null) continue;

                if (zone != null && otherZone.id == zone.id)
                {
                    zoneOtherTerminalList.Add(terminal);
                    // The id string is built alongside the list, so both always name the same
                    // terminals in a single call.
                    otherTerminalIDs = string.Format("{0},{1}", terminal.id, otherTerminalIDs);
                }
            }
            return zone;
        }

       
        #endregion

        /// <summary>
        /// 初始化快捷键的下拉框，提取出组合验证中的用到的验证方式，去掉重复的
        /// </summary>
        private void InitGroupVerifyStyle()
        {
            cmbVerifyStyle.Properties.Items.Clear();
            // Index 0 is the group-verify entry, and the entries of GlobaVaribles.VerifyStyles
            // follow one place later. The saved verifystytle is the combo index. For example, the
            // second entry of VerifyStyles is stored as 2.
            cmbVerifyStyle.Properties.Items.Add(this.crm.GetString("GroupVerify", "Group Vefify"));
            cmbVerifyStyle.Properties.Items.AddRange(GlobaVaribles.VerifyStyles);
        }

        #region 确认

        private void LoadLanguage()
        {
            // One Start and one End string are looked up once and reused for every day column in
            // all three grids.
            string start = this.crm.GetString("colSunStart", "Start");
            string end = this.crm.GetString("colSunEnd", "End");
            // The three lookup grids have identical layouts, so each caption is assigned to all
            // three copies in one statement.
            colID.Caption = colID2.Caption = colID3.Caption = this.crm.GetString("colID", "ID");
            colName.Caption = colName2.Caption = colName3.Caption = this.crm.GetString("colNAME", "Name");
            colSunStart.Caption = colSunStart2.Caption = colSunStart3.Caption = start;
            colSunEnd.Caption = colSunEnd2.Caption = colSunEnd3.Caption = end;
            colMonStart.Caption = colMonStart2.Caption = colMonStart3.Caption = start;
            colMonEnd.Caption = colMonEnd2.Caption = colMonEnd3.Caption = end;
            colTuesStart.Caption = colTuesStart2.Caption = colTuesStart3.Caption = start;
            colTuesEnd.Caption = colTuesEnd2.Caption = colTuesEnd3.Caption = end;
            colWedStart.Caption = colWedStart2.Caption = colWedStart3.Caption = start;
            colWedEnd.Caption = colWedEnd2.Caption = colWedEnd3.Caption = end;
            colThursStart.Caption = colThursStart2.Caption = colThursStart3.Caption = start;
            colThursEnd.Caption = colThursEnd2.Caption = colThursEnd3.Caption = end;
            colFriStart.Caption = colFriStart2.Caption = colFriStart3.Caption = start;
            colFriEnd.Caption = colFriEnd2.Caption = colFriEnd3.Caption = end;
            colSatStart.Caption = colSatStart2.Caption = colSatStart3.Caption = start;
            colSatEnd.Caption = colSatEnd2.Caption = colSatEnd3.Caption = end;
            gbSunday.Caption = gbSunday2.Caption = gbSunday3.Caption = this.crm.GetString("Sunday", "Sunday");
            gbMonday.Caption = gbMonday2.Caption = gbMonday3.Caption = this.crm.GetString("Monday", "Monday");
            gbTuesday.Caption = gbTuesday2.Caption = gbTuesday3.Caption = this.crm.GetString("Tuesday", "Tuesday");
            gbWednesday.Caption = gbWednesday2.Caption = gbWednesday3.Caption = this.crm.GetString("Wednesday", "Wednesday");
            gbThursday.Caption = gbThursday2.Caption = gbThursday3.Caption = this.crm.GetString("Thursday", "Thursday");
            gbFriday.Caption = gbFriday2.Caption = gbFriday3.Caption = this.crm.GetString("Friday", "Friday");
            gbSaturday.Caption = gbSaturday2.Caption = gbSaturday3.Caption = this.crm.GetString("Saturday", "Saturday");
            // Sets the dialog's title through the base form's FormCaption.
            this.FormCaption = this.crm.GetString("FormAddACUserPrivilege", "Add Employee Privilege");
            // Must run before LoadAllACTimezone so the placeholder row is created with the
            // localized name.
            none = this.crm.GetString("HintNone", "");
        }

        /// <summary>
        /// Replaces the groups of every other terminal in the zone with copies of the current
        /// terminal's groups. Each copy keeps the same acgroup_id and gets the target terminal. For
        /// example, 2 other terminals and 3 groups produce 6 new rows.
        /// </summary>
        private void CopyTerminalACGroup()
        {
            ACGroupBLL acGroupBll = new ACGroupBLL();
            List<ACGroup> acGroupList = acGroupBll.GetACGroupByTerminal(currentTerminal.id);
            // Existing groups on the target terminals are deleted before the copies are built. The
            // delete does not depend on whether the later batch create succeeds.
            acGroupBll.DeleteTerminalACGroup(otherTerminalIDs);
            List<ACGroup> newGroupList = new List<ACGroup>();
            List<object> newGroupObjList = new List<object>();
            ACGroup newG;
            foreach (Terminal t in zoneOtherTerminalList)
            {
                foreach (ACGroup g in acGroupList)
                {
                    newG = new ACGroup();
                    newG.acgroup_id = g.acgroup_id;
                    newG.terminal = t;
                    newG.acgroup_holidayValid = g.acgroup_holidayValid;
                    newG.acgroup_name = g.acgroup_name;
                    newG.acgroup_timezone1 = g.acgroup_timezone1;
                    newG.acgroup_timezone2 = g.acgroup_timezone2;
                    newG.acgroup_timezone3 = g.acgroup_timezone3;
                    newG.acgroup_verifystytle = g.acgroup_verifystytle;
                    newGroupList.Add(newG);
                    newGroupObjList.Add(newG);
                }
            }
            // Copies are recorded in allNewACGroupList only when the batch create succeeds.
            // Otherwise copied privileges find no group.
            if (acGroupBll.BatchCreateACGroup(newGroupObjList))
            {
                allNewACGroupList.AddRange(newGroupList);
            }
        }

        /// <summary>
        /// Same pattern as CopyTerminalACGroup, for unlock combinations. It deletes the target
        /// terminals' combinations and recreates one per target terminal and source combination,
        /// keeping unlockComb_id.
        /// </summary>
        private void CopyTerminalUnlockComb()
        {
            ACUnlockCombBLL acUnlockBLl = new ACUnlockCombBLL();
            List<ACUnlockComb> acUnlockCombList = acUnlockBLl.GetACUnlockCombsByTerminal(currentTerminal.id);
            acUnlockBLl.DeleteTerminalACUnlockCombs(otherTerminalIDs);
            List<ACUnlockComb> newUnlockClickCombList = new List<ACUnlockComb>();
            List<object> newUnlockCombObjList = new List<object>();
            ACUnlockComb newG;
            foreach (Terminal t in zoneOtherTerminalList)
            {
                foreach (ACUnlockComb unlock in acUnlockCombList)
                {
                    newG = new ACUnlockComb();
                    newG.unlockComb_id = unlock.unlockComb_id;
                    newG.terminal = t;
                    newG.unlockComb_name = unlock.unlockComb_name;
                    newG.unlockComb_group1 = unlock.unlockComb_group1;
                    newG.unlockComb_group2 = unlock.unlockComb_group2;
                    newG.unlockComb_group3 = unlock.unlockComb_group3;
                    newG.unlockComb_group4 = unlock.unlockComb_group4;
                    newG.unlockComb_group5 = unlock.unlockComb_group5;
                    newUnlockClickCombList.Add(newG);
                    newUnlockCombObjList.Add(newG);
                }
            }
            // Recorded in allNewACUnlockCombList only on a successful batch create.
            if (acUnlockBLl.BatchCreateACUnlockComb(newUnlockCombObjList))
            {
                allNewACUnlockCombList.AddRange(newUnlockClickCombList);
            }
        }

        /// <summary>
        /// Builds one privilege per other terminal in the zone from the current terminal's
        /// privilege for this employee. Each is returned in the create list or the update list,
        /// depending on whether allDBACPrivilege already holds one for that employee and terminal.
        /// </summary>
        private void CopyTerminalAcPrivilege(UserACPrivilege userAcPrivilege, Employee employee, out List<object> newACPrivilegeList, out List<object> updateACPrivilegeList)
        {
            newACPrivilegeList = new List<object>();
            updateACPrivilegeList = new List<object>();
            ACGroup acG=null;
            UserACPrivilege acPrivilege=null;
            foreach (Terminal ter in zoneOtherTerminalList)
            {
                // The group is looked up among the copies made for this terminal. If the source
                // has no group, acG stays null for every terminal, because the source is the same
                // on each pass.
                if (userAcPrivilege.acGroup!=null)
                    acG = allNewACGroupList.Find(delegate(ACGroup g) { return g.acgroup_id == userAcPrivilege.acGroup.acgroup_id && g.terminal.id == ter.id; });

                // The match uses both employee id and target terminal id. An employee can
                // therefore be created on one terminal and updated on another in the same call.
                acPrivilege = allDBACPrivilege.Find(delegate(UserACPrivilege ac) { return ac.employee.id == employee.id && ac.terminal.id == ter.id; });

                if (acPrivilege == null)//如果是新建
                {
                    acPrivilege = new UserACPrivilege();
                    acPrivilege.employee = employee;
                    acPrivilege.terminal = ter;
                    acPrivilege.acGroup = acG;
                    // Timezones are shared objects across terminals, while groups are replaced by
                    // the per-terminal copy.
                    acPrivilege.acTimezone1 = userAcPrivilege.acTimezone1;
                    acPrivilege.acTimezone2 = userAcPrivilege.acTimezone2;
                    acPrivilege.acTimezone3 = userAcPrivilege.acTimezone3;
                    acPrivilege.disable = userAcPrivilege.disable;
                    acPrivilege.isUserGroup = userAcPrivilege.isUserGroup;
                    acPrivilege.verifystytle = userAcPrivilege.verifystytle;

                    newACPrivilegeList.Add(acPrivilege);
                }
                else//如果是更新旧的
                {
                    // An existing entry is changed in place, so allDBACPrivilege shows the new
                    // values even before the batch update runs.
                    acPrivilege.acGroup = acG;
                    acPrivilege.acTimezone1 = userAcPrivilege.acTimezone1;
                    acPrivilege.acTimezone2 = userAcPrivilege.acTimezone2;
                    acPrivilege.acTimezone3 = userAcPrivilege.acTimezone3;
                    acPrivilege.disable = userAcPrivilege.disable;
                    acPrivilege.isUserGroup = userAcPrivilege.isUserGroup;
                    acPrivilege.verifystytle = userAcPrivilege.verifystytle;
                    updateACPrivilegeList.Add(acPrivilege);
                }

            }

        }

        /// <summary>
        /// Validates the form and saves privileges for every checked employee. It returns false on
        /// any validation or save failure, which leaves the dialog open, and returns true once both
        /// batches succeed.
        /// </summary>
        private bool GetNewAcPrivilege()
        {
            List<Employee> employees = employeeTreeList.CheckedEmps;

            //没有选人弹出错误
            if (employees.Count == 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("HintSelectEmployee", "Please select employee"));
                return false;
            }

            // GetSelectedDataRow gives the bound ACTimezone row, or null when nothing is selected.
            // The placeholder row is handled just below.
            ACTimezone acTimezone1 = cmbAcTimezone1.GetSelectedDataRow() as ACTimezone;
            ACTimezone acTimezone2 = cmbAcTimezone2.GetSelectedDataRow() as ACTimezone;
            ACTimezone acTimezone3 = cmbAcTimezone3.GetSelectedDataRow() as ACTimezone;

            ACGroup acgroup = cmbAcGroup.SelectedItem as ACGroup;

            // No selection (-1) is stored as 0, the same value as the group-verify entry.
            int verifyStyle = cmbVerifyStyle.SelectedIndex == -1 ? 0 : cmbVerifyStyle.SelectedIndex;

            bool isUserGroup = chkUseGroup.Checked;

            bool disable = chkDisable.Checked;

            //选择了空时段的都转为null
            if (acTimezone1 != null && acTimezone1.timezone_id == 0)
            {
                acTimezone1 = null;
            }
            if (acTimezone2 != null && acTimezone2.timezone_id == 0)
            {
                acTimezone2 = null;
            }
            if (acTimezone3 != null && acTimezone3.timezone_id == 0)
            {
                acTimezone3 = null;
            }

            #region 判断权限设置是否合法

            //如果是使用组权限，则需要选择组权限
            if (chkUseGroup.Checked)
            {
                // In group mode only a group is required. The timezone values are still read and
                // saved even though their panel is hidden.
                if (acgroup == null)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("HintSelectAcGroup", "Please select AcGroup"));
                    return false;
                }
            }
            else//如果是使用自己的时段，则需要选择至少一个时段
            {
                // In timezone mode at least one slot must hold a real timezone. Three placeholders
                // or blanks are rejected.
                if (acTimezone1 == null && acTimezone2 == null && acTimezone3 == null)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("HintSelectAcTimezone", "Please select timezone"));
                    return false;
                }
            }
            #endregion
             
            List<object> newACPrivilegeList = new List<object>();
            List<object> updateACPrivilegeList = new List<object>();
            UserACPrivilege acPrivilege = null;
            // Unlock combinations and groups are copied before the employee loop, because
            // CopyTerminalAcPrivilege looks up the new group copies in allNewACGroupList.
            if (chkCopy.Checked)
            {
                CopyTerminalUnlockComb();
                CopyTerminalACGroup();
            }
            foreach (Employee employee in employees)
            {
                // Looks for an existing privilege for this employee on the current terminal. A
                // match is updated, and no match means a new record is created.
                acPrivilege = allDBACPrivilege.Find(delegate(UserACPrivilege ac) { return ac.employee.id == employee.id && ac.terminal.id == currentTerminal.id; });

                if (acPrivilege == null)//如果是新建
                {
                    acPrivilege = new UserACPrivilege();
                    acPrivilege.employee = employee;
                    acPrivilege.terminal = currentTerminal;
                    acPrivilege.acGroup = acgroup;
                    acPrivilege.acTimezone1 = acTimezone1;
                    acPrivilege.acTimezone2 = acTimezone2;
                    acPrivilege.acTimezone3 = acTimezone3;
                    acPrivilege.disable = disable;
                    acPrivilege.isUserGroup = isUserGroup;
                    acPrivilege.verifystytle = verifyStyle;

                    newACPrivilegeList.Add(acPrivilege);
                }
                else//如果是更新旧的
                {
                    acPrivilege.acGroup = acgroup;
                    acPrivilege.acTimezone1 = acTimezone1;
                    acPrivilege.acTimezone2 = acTimezone2;
                    acPrivilege.acTimezone3 = acTimezone3;
                    acPrivilege.disable = disable;
                    acPrivilege.isUserGroup = isUserGroup;
                    acPrivilege.verifystytle = verifyStyle;

                    updateACPrivilegeList.Add(acPrivilege);
                }
                if(chkCopy.Checked)
                {
                    List<object> newAcPriObjList = new List<object>();
                    List<object> updateAcPriObjList = new List<object>();
                    // The privilege just prepared for the current terminal is the template for the
                    // zone's other terminals. Its results are merged into the same two batches.
                    CopyTerminalAcPrivilege(acPrivilege, employee, out newAcPriObjList, out updateAcPriObjList);
                    newACPrivilegeList.AddRange(newAcPriObjList);
                    updateACPrivilegeList.AddRange(updateAcPriObjList);
                }

            }

            UserACPrivilegeBLL uacpriBLL = new UserACPrivilegeBLL();
            //如果有是新的一起新建,并放入程序数据集数据源
            if (newACPrivilegeList.Count > 0)
            {
                // Created rows are appended to allDBACPrivilege only after the batch create
                // succeeds. A repeat confirm can then find them as existing entries.
                if (uacpriBLL.BatchCreateUserACPrivilege(newACPrivilegeList))
                {
                    newACPrivilegeList.ForEach(delegate(object ac)
                    {
                        allDBACPrivilege.Add(ac as UserACPrivilege);
                    });
                }
                else
                {
                    XtraMessageBoxHelper.Error(crm.GetString("SaveFailed", "Saving failed."));
                    return false;
                }

                // With more than one new row the log entry carries only the first row's terminal
                // name. A single row logs both the employee name and the terminal name.
                if (newACPrivilegeList.Count > 1)
                {
                    LogBLL.CreateLog("ACUserPriviledge", "Create", string.Format(crm.GetString("logBatchCreateACUserPriviledge", ""), (newACPrivilegeList[0] as UserACPrivilege).terminal.terminal_name));
                }
                else
                {
                    LogBLL.CreateLog("ACUserPriviledge", "Create", string.Format(crm.GetString("logCreateACUserPriviledge", ""), (newACPrivilegeList[0] as UserACPrivilege).employee.emp_Name, (newACPrivilegeList[0] as UserACPrivilege).terminal.terminal_name));

                }
            }

            // The create batch is already committed before the update batch runs. A failed update
            // returns false without undoing the created rows.
            if (updateACPrivilegeList.Count > 0)
            {
                if (!uacpriBLL.BatchUpdateUserACPrivilege(updateACPrivilegeList))
                {
                    XtraMessageBoxHelper.Error(crm.GetString("SaveFailed", "Saving failed."));
                    return false;
                }

                // Same logging rule as for creation: a batch message for several rows, a named
                // message for one.
                if (updateACPrivilegeList.Count > 1)
                {
                    LogBLL.CreateLog("ACUserPriviledge", "Create", string.Format(crm.GetString("logBatchUpdateACUserPriviledge", ""), (updateACPrivilegeList[0] as UserACPrivilege).terminal.terminal_name));
                }
                else
                {
                    LogBLL.CreateLog("ACUserPriviledge", "Create", string.Format(crm.GetString("logUpdateACUserPriviledge", ""), (updateACPrivilegeList[0] as UserACPrivilege).employee.emp_Name, (updateACPrivilegeList[0] as UserACPrivilege).terminal.terminal_name));

                }
            }
            return true;
        }

        #endregion

        #region 窗体事件
        /// <summary>
        /// Order matters here. LoadLanguage sets the placeholder name before the timezones load,
        /// and GetTerminalZone swaps in the loaded terminal and fills the zone lists before the
        /// tree and copy targets use them.
        /// </summary>
        private void FormAddACUserPrivilege_Load(object sender, EventArgs e)
        {
            this.LoadLanguage();

            Zone zone = GetTerminalZone();
            // The employee tree is built for the terminal's zone, which may be null when the
            // terminal has no zone.
            employeeTreeList.generateTreeList(true, zone);
            employeeTreeList.ShowSearch = true;
            employeeTreeList.ShowSplitLine(false);

            LoadAllACGroup();
            LoadAllACTimezone();

            InitGroupVerifyStyle();

            // All three time editors use the program-wide edit mask. The designer's display format
            // is HH:mm.
            repositoryItemTimeEdit1.EditMask = GlobaVaribles.TimeFormatStr;
            repositoryItemTimeEdit2.EditMask = GlobaVaribles.TimeFormatStr;
            repositoryItemTimeEdit3.EditMask = GlobaVaribles.TimeFormatStr;

        }

        /// <summary>
        /// The dialog result is set to OK only when saving succeeds. On failure an error has
        /// already been shown and the form stays open.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (GetNewAcPrivilege())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 切换是否使用组权限时，启用组下拉框并隐藏时段面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkUseGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Group mode enables the group combo and hides the timezone panel. Timezone mode does
            // the reverse.
            cmbAcGroup.Enabled = chkUseGroup.Checked;
            pnlTimezone.Visible = !chkUseGroup.Checked;
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog with Cancel. Rows already saved by an earlier failed confirm are
            // not rolled back.
            this.DialogResult = DialogResult.Cancel;
        }

        
    }
}
