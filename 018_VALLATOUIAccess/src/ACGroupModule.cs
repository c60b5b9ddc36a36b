/*
 * Lets a user edit access-control groups per terminal in a Windows Forms module: a terminal tree
 * on the left picks a terminal or zone, and the grid shows only those terminals' groups. The
 * groups are taken from a list loaded once at Load time. Add, Save and Delete work on the grid's
 * current row, and leaving a row saves it automatically when it differs from a deep-cloned
 * snapshot taken on focus. A placeholder timezone with id 0 stands for "no timezone" in the
 * editors and is turned back into null before saving or comparing. The enabled state of the
 * buttons and btnDelete.Tag track a newly added row that is not yet saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VALLATO.UI.Base;
using VALLATO.UI.Interfaces;
using VALLATO.Language;
using VALLATO.BLL.Access;
using VALLATO.Entities.Access;
using VALLATO.BLL.Terminal;
using VALLATO.SDKFactory;
using VALLATO.Entities.Terminals;
using VALLATO.BLL.System;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;

namespace VALLATO.UI.Access
{
    public class ACGroupModule : ModuleBase, ICheckAccessData
    {
        private ACGroupBLL acGroupBll;
        /// <summary>
        /// Every group loaded from the business layer; the grid never binds to it directly, and
        /// create and delete keep it in step.
        /// </summary>
        private List<ACGroup> allAcGroupList = new List<ACGroup>();
        /// <summary>
        /// Groups of the terminals under the selected tree node; this is the list the grid edits
        /// through bindingSource1.
        /// </summary>
        private List<ACGroup> acGroupList = new List<ACGroup>();
        private List<Terminal> terminalList = new List<Terminal>();
        /// <summary>
        /// Deep copy of the focused row as it was when focused or last saved, used by ChangedData
        /// to detect edits.
        /// </summary>
        private ACGroup cloenACGroup;
        private Terminal currentTerminal = null;
        /// <summary>
        /// Display name of the placeholder timezone entry; ReloadLanguage replaces it before
        /// LoadACTimezone uses it.
        /// </summary>
        private string none = "none";

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAcGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colTimezone1;
        private DevExpress.XtraGrid.Columns.GridColumn colTimezone2;
        private DevExpress.XtraGrid.Columns.GridColumn colTimezone3;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifycode;
        private DevExpress.XtraGrid.Columns.GridColumn colHolidayEffect;
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbGroupID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkUpVerifyStyle;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTimezone1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTimezone2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTimezone3;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminal;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTerminal;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private VALLATO.ZKControl.TerminalTreeList terminalTreeList1;
        private Panel pnlFunction;
        private Panel barbtnDelete;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl btnDelete;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private Panel barbtnSave;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl btnSave;
        private Panel barbtnAdd;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl btnAdd;

        public ACGroupModule()
        {
            InitializeComponent();
            acGroupBll = new ACGroupBLL();
            terminalTreeList1.OnSelectedChanged += terminalTreeList1_OnSelectedChanged;
        }

        private void InitGroupID()
        {
            cmbGroupID.Items.Clear();
            // The group id editor offers only 1 to 10, the same range GetMaxGroupID searches.
            for (int i = 1; i <= 10; i++)
            {
                cmbGroupID.Items.Add(i);
            }
        }
        private void InitGroupVerifyStyle()
        {
            List<VerifyStyles> list = new List<VerifyStyles>();
            // Each style's ID is its position in GlobaVaribles.VerifyStyles, so the stored verify
            // style is that index.
            int i = 0;
            foreach (string s in GlobaVaribles.VerifyStyles)
            {
                list.Add(new VerifyStyles() { ID = i, VerifyStyle = s });
                i++;
            }
            lkUpVerifyStyle.DataSource = list;
            lkUpVerifyStyle.DisplayMember = "VerifyStyle";
            lkUpVerifyStyle.ValueMember = "ID";
        }
        private void LoadACTimezone()
        {
            ACTimezoneBLL acTimezoneBLL = new ACTimezoneBLL();
            List<Entities.Access.ACTimezone> timezoneList = acTimezoneBLL.GetAllACTimezone();
            // Placeholder with timezone_id 0 at the top of all three editors lets a user clear a
            // slot; ProssAcGroup maps it back to null.
            timezoneList.Insert(0, new Entities.Access.ACTimezone { timezone_id =0, timezone_name =none});
            cmbTimezone1.Items.AddRange(timezoneList);
            cmbTimezone2.Items.AddRange(timezoneList);
            cmbTimezone3.Items.AddRange(timezoneList);
        }
        private void LoadAllTerminal()
        {
            TerminalBLL terminalBll = new TerminalBLL();
            terminalList = terminalBll.GetAllActiveTerminals(false);
            cmbTerminal.Items.AddRange(terminalList);
        }
        public void ReloadLanguage()
        {
            colID.Caption = crm.GetString("colID", "ID");
            colName.Caption = crm.GetString("colNAME", "Name");
            colTimezone1.Caption = crm.GetString("colTimezone1", "Timezone1");
            colTimezone2.Caption = crm.GetString("colTimezone2", "Timezone1");
            colTimezone3.Caption = crm.GetString("colTimezone3", "Timezone1");
            colVerifycode.Caption = crm.GetString("colVerifycode", "Verify Style");
            colHolidayEffect.Caption = crm.GetString("colHolidayEffect", "Holiday Effect");
            colTerminal.Caption = crm.GetString("Terminal", "Terminal");
            lkUpVerifyStyle.Columns[0].Caption = crm.GetString("colID", "ID");
            lkUpVerifyStyle.Columns[1].Caption = crm.GetString("colVerifycode", "Verify Style");

            none = crm.GetString("HintNone", "");

            btnAdd.Text = crm.GetString("barbtnAdd.Caption", "");
            btnSave.Text = crm.GetString("barbtnSave.Caption", "");
            btnDelete.Text = crm.GetString("barbtnDelete.Caption", "");


        }

        private void LoadAllAcGroup()
        {
            // The grid binds to acGroupList, which stays empty until a terminal or zone node is
            // selected.
            allAcGroupList = acGroupBll.GetAllACGroup();
            bindingSource1.DataSource = acGroupList;
            gridControl1.DataSource = bindingSource1;
        }

        /// <summary>
        /// Returns the lowest id from 1 to 10 not used in the shown list, or 1 when all ten are
        /// taken; for example ids 1, 2 and 4 give 3.
        /// </summary>
        private int GetMaxGroupID()
        {
            int id = 1;
            for (int i = 1; i <= 10; i++)
            {
                if (acGroupList.Find(g => g.acgroup_id == i) == null)
                {
                    id = i;
                    break;
                }
            }
            return id;
        }

        private void AddNewRow()
        {
            // AddNew appends the row to the bound list, and the position is moved onto it so
            // Current refers to the new row.
            bindingSource1.Position = bindingSource1.IndexOf(bindingSource1.AddNew());
            // The new row takes the terminal last chosen in the tree; currentTerminal can still be
            // null here, which SaveAcGroup rejects later.
            if (terminalList.Count > 0)
            {
                (bindingSource1.Current as ACGroup).terminal = currentTerminal;
            }
            (bindingSource1.Current as ACGroup).acgroup_id = GetMaxGroupID();
            // Focuses and selects the last grid row, where the new row was appended.
            gvAcGroup.ClearSelection();
            gvAcGroup.FocusedRowHandle = gvAcGroup.RowCount - 1;
            gvAcGroup.SelectRow(gvAcGroup.RowCount - 1);
            gvAcGroup.RefreshData();
        }
        private void DeleteRow()
        {
            var acGroup = bindingSource1.Current as ACGroup;
            if (acGroup == null) return;
            bool HintMess = true;
            // Groups already in use get a different confirmation text, but in either case
            // answering No leaves everything unchanged.
            if (acGroupBll.HasUsed(acGroup.id))
            {
                if (!(XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ACGroupHadUsed", "")) == DialogResult.Yes))
                {
                    HintMess = false;
                }
            }
            else
            {
                if (!(XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete", "")) == DialogResult.Yes))
                {
                    HintMess = false;
                }
            }
            if (HintMess)
            {
                // A stored group (id above 0) goes through the business layer and leaves both
                // lists unless the result is LockerGroupInUse; an unsaved row is only dropped from
                // the grid.
                if (acGroup.id > 0)
                {
                    if (acGroupBll.DeleteACGroup(acGroup) != ErrorCode.LockerGroupInUse)
                    {
                        allAcGroupList.Remove(acGroup);
                        bindingSource1.RemoveCurrent();
                        LogBLL.CreateLog("ACGroup", "Delete", string.Format(crm.GetString("logDeleteACGroup", ""), acGroup.terminal.terminal_name, acGroup.acgroup_name));
                    }
                }
                else
                {
                    bindingSource1.RemoveCurrent();
                }
            }
        }
        /// <summary>
        /// Saves one group and returns true only on ErrorCode.Success; the other codes leave the
        /// row as it is, and only CodeRepeat and DataNotFound get their own message.
        /// </summary>
        private bool SaveAcGroup(ACGroup acGroup, bool hint = true)
        {
            bool save = false;
            // Placeholder timezones must become null before the row is written.
            ProssAcGroup(acGroup);
            if (acGroup.acgroup_id > 0)
            {
                if (acGroup.terminal == null)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("EmptyTerminal", "Terminal not allow empty"));
                    return false;
                }
                ErrorCode errorCode;
                // id 0 marks a row that was never stored, so it is created; any other id updates
                // the stored record.
                if (acGroup.id.Equals(0))
                {
                    errorCode = acGroupBll.CreateACGroup(acGroup);
                    if (errorCode == ErrorCode.Success)
                    {
                        // A created group is added to the full list so later tree selections still
                        // find it.
                        allAcGroupList.Add(acGroup);
                        LogBLL.CreateLog("ACGroup", "Create", string.Format(crm.GetString("logAddACGroup", ""), acGroup.terminal.terminal_name, acGroup.acgroup_name));
                    }
                }
                else
                {
                    errorCode = acGroupBll.UpdateACGroup(acGroup);
                }
                if (errorCode == ErrorCode.Success)
                {
                    save = true;
                    // hint only controls the success message and the update log entry; the return
                    // value is the same either way.
                    if (hint)
                    {
                        XtraMessageBoxHelper.Information(crm.GetString("SaveSuccuss", "Save successfully"));
                        LogBLL.CreateLog("ACGroup", "Update", string.Format(crm.GetString("logUpdateACGroup", ""), acGroup.terminal.terminal_name, acGroup.acgroup_name));
                    }
                }
                else if (errorCode == ErrorCode.CodeRepeat)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("MsgCodeRepeat", "Repeat id"));
                }
                else if (errorCode == ErrorCode.DataNotFound)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("DataNotExist", "Data not exist"));
                }
            }
            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("ErrorTimezoneID", "ID need more than 0"));
            }
            return save;
        }

        /// <summary>
        /// Turns each timezone slot holding the id 0 placeholder into null, in place on the given
        /// group.
        /// </summary>
        private void ProssAcGroup(ACGroup acGroup)
        {
            if (acGroup.acgroup_timezone1 != null && acGroup.acgroup_timezone1.timezone_id == 0)
            {
                acGroup.acgroup_timezone1 = null;
            }
            if (acGroup.acgroup_timezone2 != null && acGroup.acgroup_timezone2.timezone_id == 0)
            {
                acGroup.acgroup_timezone2 = null;
            }
            if (acGroup.acgroup_timezone3 != null && acGroup.acgroup_timezone3.timezone_id == 0)
            {
                acGroup.acgroup_timezone3 = null;
            }
        }
        private void InitPrivilege()
        {
            // Both rights are read under the TimezoneAccess menu; Update controls Add, Save and
            // grid editing, Delete controls the Delete button, and the button bar hides when
            // neither is granted.
            var isUpdate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.TimezoneAccess.ToString(), "Update");
            var isDelete = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.TimezoneAccess.ToString(), "Delete");

            barbtnDelete.Visible = isDelete;
            barbtnAdd.Visible = isUpdate;
            barbtnSave.Visible = isUpdate;
            pnlFunction.Visible = isDelete || isUpdate;
            gvAcGroup.OptionsBehavior.Editable = isUpdate;
        }

        void terminalTreeList1_OnSelectedChanged(TreeNode selectedNode)
        {
            if (selectedNode == null)
            {
                return;
            }
            if (selectedNode.Tag == null)
            {
                return;
            }
            // The node kind is found by comparing the Tag's runtime type name, ignoring case, with
            // "Terminal" or "Zone"; any other Tag leaves the list as it is but still rebinds it.
            var type = selectedNode.Tag.GetType().Name;
            if (type.ToUpper().Equals("Terminal".ToUpper()))
            {
                var ter = selectedNode.Tag as Terminal;
                currentTerminal = ter;
                acGroupList = allAcGroupList.FindAll(u => u.terminal.id == ter.id);
            }
            else if (type.ToUpper().Equals("Zone".ToUpper()))
            {
                // For a zone, new rows go to its first terminal (null when the zone has none), and
                // the grid shows the groups of all its terminals together.
                acGroupList.Clear();
                var zone = selectedNode.Tag as Zone;
                currentTerminal = zone.terminalList.FirstOrDefault();
                foreach (var ter in zone.terminalList)
                {
                    acGroupList.AddRange(allAcGroupList.FindAll(u => u.terminal.id == ter.id));
                }
            }
            bindingSource1.DataSource = acGroupList;
            gvAcGroup.RefreshData();
        }

        private void ACGroupModule_Load(object sender, EventArgs e)
        {
            // ReloadLanguage must run before LoadACTimezone so the placeholder gets the translated
            // "none" text, and the full group list is loaded before the tree is built, because the
            // selection handler filters that list.
            ReloadLanguage();
            InitPrivilege();
            InitGroupID();
            InitGroupVerifyStyle();
            LoadACTimezone();
            LoadAllTerminal();
            LoadAllAcGroup();

            terminalTreeList1.generateTreeList();
        }

        private void btnAdd_MouseDown(object sender, MouseEventArgs e)
        {
            // Moves the button's panel down one pixel while pressed and back on release, giving a
            // pressed look; all three buttons share these handlers.
            var LabelControl = (DevExpress.XtraEditors.LabelControl)sender;
            LabelControl.Parent.Top = LabelControl.Parent.Top + 1;
        }

        private void btnAdd_MouseUp(object sender, MouseEventArgs e)
        {
            var LabelControl = (DevExpress.XtraEditors.LabelControl)sender;
            LabelControl.Parent.Top = LabelControl.Parent.Top - 1;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Add stays disabled until the new row is saved, deleted or left for a stored row; Tag
            // 1 on btnDelete records that a new row is pending.
            barbtnAdd.Enabled = false;
            barbtnSave.Enabled = true;
            barbtnDelete.Enabled = true;
            btnDelete.Tag = 1;
            AddNewRow();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (bindingSource1.Current != null)
            {
                // Takes focus from the grid so an open cell editor hands its value to the row
                // before the row is read.
                barbtnSave.Focus();
                var acGroup = bindingSource1.Current as ACGroup;
                if (SaveAcGroup(acGroup, false))
                {
                    // After a good save the snapshot is refreshed, so the row no longer counts as
                    // changed.
                    cloenACGroup = SerializationHelper.DeepClone(acGroup) as ACGroup;
                    barbtnAdd.Enabled = true;
                }
                else
                {
                    barbtnAdd.Enabled = false;
                }
                btnDelete.Tag = 0;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            bool EnableAdd = false;
            // Tag starts as the string "0" and later holds ints, so it is parsed through ToString
            // to cover both.
            if (int.Parse(btnDelete.Tag.ToString()) == 1)
            {
                EnableAdd = true;
            }
            DeleteRow();
            if (EnableAdd)
            {
                barbtnAdd.Enabled = true;
                btnDelete.Tag = 0;
            }
        }


        /// <summary>
        /// Saves the row that is being left when it has changed; the event is not cancelled, so
        /// focus moves on even if the save fails.
        /// </summary>
        private void gvAcGroup_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Only runs while the module is attached to a parent control.
            if (Parent != null)
            {
                if (bindingSource1.Current != null)
                {
                    var acGroup = bindingSource1.Current as ACGroup;
                    if (ChangedData())
                    {
                        SaveNewData();
                    }
                }
            }
        }

        private void gvAcGroup_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Selecting a stored row re-enables Add and clears the pending-new-row mark; the
            // snapshot is retaken for every row change.
            if (bindingSource1.Current != null)
            {
                ACGroup acGroup = bindingSource1.Current as ACGroup;
                if (acGroup != null && acGroup.id > 0)
                {
                    barbtnAdd.Enabled = true;
                    btnDelete.Tag = 0;
                }
                cloenACGroup = SerializationHelper.DeepClone(acGroup) as ACGroup;
            } 
        }

        public bool ChangedData()
        {
            // Moving focus to the Add button commits any open grid editor before the comparison.
            barbtnAdd.Focus();
            if (cloenACGroup == null)
                return false;
            if (bindingSource1.Current == null)
                return false;
            var access = bindingSource1.Current as ACGroup;
            // A row with group id 0 never counts as changed, an unsaved row with a group id always
            // does, and other rows are compared with the snapshot after placeholder timezones are
            // cleared.
            if (access.acgroup_id == 0)
                return false;
            if (access.id == 0)
                return true;
            ProssAcGroup(access);
            return !access.Equals(cloenACGroup);
        }

        /// <summary>
        /// Saves the grid's current row without a success message, through the same checks as the
        /// Save button.
        /// </summary>
        public bool SaveNewData()
        {
            var acGroup = bindingSource1.Current as ACGroup;
            return SaveAcGroup(acGroup, false); 
        }

        /// <summary>
        /// Disposes the designer components container, then the base module.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ACGroupModule));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvAcGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbGroupID = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimezone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTimezone1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colTimezone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTimezone2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colTimezone3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTimezone3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colVerifycode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkUpVerifyStyle = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHolidayEffect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTerminal = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colConfirm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSource1 = new BindingSource();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.terminalTreeList1 = new VALLATO.ZKControl.TerminalTreeList();
            this.pnlFunction = new Panel();
            this.barbtnDelete = new Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection();
            this.barbtnSave = new Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.LabelControl();
            this.barbtnAdd = new Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkUpVerifyStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.pnlFunction.SuspendLayout();
            this.barbtnDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.barbtnSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.barbtnAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.Cursor = Cursors.Default;
            this.gridControl1.Location = new Point(0, 45);
            this.gridControl1.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gvAcGroup;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.cmbGroupID,
            this.lkUpVerifyStyle,
            this.cmbTimezone1,
            this.cmbTimezone2,
            this.cmbTimezone3,
            this.cmbTerminal});
            this.gridControl1.Size = new Size(638, 463);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcGroup});
            // 
            // gvAcGroup
            // 
            this.gvAcGroup.Appearance.Empty.BackColor = Color.FromArgb(243, 245, 240);
            this.gvAcGroup.Appearance.Empty.Options.UseBackColor = true;
            this.gvAcGroup.Appearance.HeaderPanel.BackColor = Color.FromArgb(243, 245, 240);
            this.gvAcGroup.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvAcGroup.Appearance.Row.BackColor = Color.FromArgb(243, 245, 240);
            this.gvAcGroup.Appearance.Row.Options.UseBackColor = true;
            this.gvAcGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colName,
            this.colTimezone1,
            this.colTimezone2,
            this.colTimezone3,
            this.colVerifycode,
            this.colHolidayEffect,
            this.colTerminal,
            this.colConfirm,
            this.colDelete});
            this.gvAcGroup.GridControl = this.gridControl1;
            this.gvAcGroup.Name = "gvAcGroup";
            this.gvAcGroup.OptionsCustomization.AllowColumnMoving = false;
            this.gvAcGroup.OptionsCustomization.AllowFilter = false;
            this.gvAcGroup.OptionsCustomization.AllowGroup = false;
            this.gvAcGroup.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvAcGroup.OptionsCustomization.AllowSort = false;
            this.gvAcGroup.OptionsMenu.EnableColumnMenu = false;
            this.gvAcGroup.OptionsView.ShowGroupPanel = false;
            this.gvAcGroup.OptionsView.ShowIndicator = false;
            this.gvAcGroup.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAcGroup_FocusedRowChanged);
            this.gvAcGroup.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvAcGroup_BeforeLeaveRow);
            // 
            // colID
            // 
            this.colID.AppearanceCell.Options.UseTextOptions = true;
            this.colID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colID.Caption = "ID";
            this.colID.ColumnEdit = this.cmbGroupID;
            this.colID.FieldName = "acgroup_id";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 51;
            // 
            // cmbGroupID
            // 
            this.cmbGroupID.AutoHeight = false;
            this.cmbGroupID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroupID.Name = "cmbGroupID";
            this.cmbGroupID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "acgroup_name";
            this.colName.MaxWidth = 64;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 64;
            // 
            // colTimezone1
            // 
            this.colTimezone1.Caption = "Timezone1";
            this.colTimezone1.ColumnEdit = this.cmbTimezone1;
            this.colTimezone1.FieldName = "acgroup_timezone1";
            this.colTimezone1.Name = "colTimezone1";
            this.colTimezone1.Visible = true;
            this.colTimezone1.VisibleIndex = 2;
            this.colTimezone1.Width = 74;
            // 
            // cmbTimezone1
            // 
            this.cmbTimezone1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbTimezone1.AppearanceFocused.BackColor = Color.LightSteelBlue;
            this.cmbTimezone1.AppearanceFocused.Options.UseBackColor = true;
            this.cmbTimezone1.AutoHeight = false;
            this.cmbTimezone1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimezone1.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.cmbTimezone1.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.cmbTimezone1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbTimezone1.Name = "cmbTimezone1";
            this.cmbTimezone1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colTimezone2
            // 
            this.colTimezone2.Caption = "Timezone2";
            this.colTimezone2.ColumnEdit = this.cmbTimezone2;
            this.colTimezone2.FieldName = "acgroup_timezone2";
            this.colTimezone2.Name = "colTimezone2";
            this.colTimezone2.Visible = true;
            this.colTimezone2.VisibleIndex = 3;
            this.colTimezone2.Width = 74;
            // 
            // cmbTimezone2
            // 
            this.cmbTimezone2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbTimezone2.AutoHeight = false;
            this.cmbTimezone2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimezone2.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.cmbTimezone2.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.cmbTimezone2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbTimezone2.Name = "cmbTimezone2";
            this.cmbTimezone2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colTimezone3
            // 
            this.colTimezone3.Caption = "Timezone3";
            this.colTimezone3.ColumnEdit = this.cmbTimezone3;
            this.colTimezone3.FieldName = "acgroup_timezone3";
            this.colTimezone3.Name = "colTimezone3";
            this.colTimezone3.Visible = true;
            this.colTimezone3.VisibleIndex = 4;
            this.colTimezone3.Width = 74;
            // 
            // cmbTimezone3
            // 
            this.cmbTimezone3.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbTimezone3.AutoHeight = false;
            this.cmbTimezone3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimezone3.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.cmbTimezone3.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.cmbTimezone3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbTimezone3.Name = "cmbTimezone3";
            this.cmbTimezone3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colVerifycode
            // 
            this.colVerifycode.Caption = "Verify Style";
            this.colVerifycode.ColumnEdit = this.lkUpVerifyStyle;
            this.colVerifycode.FieldName = "acgroup_verifystytle";
            this.colVerifycode.Name = "colVerifycode";
            this.colVerifycode.Visible = true;
            this.colVerifycode.VisibleIndex = 5;
            this.colVerifycode.Width = 74;
            // 
            // lkUpVerifyStyle
            // 
            this.lkUpVerifyStyle.AutoHeight = false;
            this.lkUpVerifyStyle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkUpVerifyStyle.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "Name5"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VerifyStyle", "Name6")});
            this.lkUpVerifyStyle.DisplayMember = "VerifyStyle";
            this.lkUpVerifyStyle.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.lkUpVerifyStyle.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.lkUpVerifyStyle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lkUpVerifyStyle.Name = "lkUpVerifyStyle";
            this.lkUpVerifyStyle.NullText = "";
            this.lkUpVerifyStyle.ValueMember = "ID";
            // 
            // colHolidayEffect
            // 
            this.colHolidayEffect.AppearanceHeader.Options.UseTextOptions = true;
            this.colHolidayEffect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHolidayEffect.Caption = "Holiday Effect";
            this.colHolidayEffect.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colHolidayEffect.FieldName = "acgroup_holidayValid";
            this.colHolidayEffect.Name = "colHolidayEffect";
            this.colHolidayEffect.Visible = true;
            this.colHolidayEffect.VisibleIndex = 6;
            this.colHolidayEffect.Width = 72;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueGrayed = false;
            // 
            // colTerminal
            // 
            this.colTerminal.Caption = "Terminal";
            this.colTerminal.ColumnEdit = this.cmbTerminal;
            this.colTerminal.FieldName = "terminal";
            this.colTerminal.Name = "colTerminal";
            this.colTerminal.OptionsColumn.AllowEdit = false;
            this.colTerminal.Visible = true;
            this.colTerminal.VisibleIndex = 7;
            this.colTerminal.Width = 120;
            // 
            // cmbTerminal
            // 
            this.cmbTerminal.AutoHeight = false;
            this.cmbTerminal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTerminal.Name = "cmbTerminal";
            this.cmbTerminal.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colConfirm
            // 
            this.colConfirm.ImageAlignment = StringAlignment.Center;
            this.colConfirm.ImageIndex = 0;
            this.colConfirm.Name = "colConfirm";
            this.colConfirm.OptionsColumn.AllowEdit = false;
            this.colConfirm.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colConfirm.OptionsColumn.AllowMove = false;
            this.colConfirm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colConfirm.OptionsColumn.FixedWidth = true;
            this.colConfirm.OptionsFilter.AllowFilter = false;
            this.colConfirm.Width = 30;
            // 
            // colDelete
            // 
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.AllowEdit = false;
            this.colDelete.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDelete.OptionsColumn.AllowMove = false;
            this.colDelete.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDelete.OptionsColumn.FixedWidth = true;
            this.colDelete.OptionsColumn.ShowCaption = false;
            this.colDelete.OptionsFilter.AllowFilter = false;
            this.colDelete.Width = 30;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = Color.Transparent;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Location = new Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.terminalTreeList1);
            this.splitContainerControl1.Panel1.MinSize = 220;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlFunction);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(857, 503);
            this.splitContainerControl1.SplitterPosition = 220;
            this.splitContainerControl1.TabIndex = 15;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // terminalTreeList1
            // 
            this.terminalTreeList1.Appearance.BackColor = Color.Transparent;
            this.terminalTreeList1.Appearance.Options.UseBackColor = true;
            this.terminalTreeList1.Dock = DockStyle.Fill;
            this.terminalTreeList1.Location = new Point(0, 0);
            this.terminalTreeList1.Name = "terminalTreeList1";
            this.terminalTreeList1.Size = new Size(220, 503);
            this.terminalTreeList1.TabIndex = 0;
            // 
            // pnlFunction
            // 
            this.pnlFunction.BackColor = Color.Transparent;
            this.pnlFunction.Controls.Add(this.barbtnDelete);
            this.pnlFunction.Controls.Add(this.barbtnSave);
            this.pnlFunction.Controls.Add(this.barbtnAdd);
            this.pnlFunction.Dock = DockStyle.Top;
            this.pnlFunction.Location = new Point(0, 0);
            this.pnlFunction.Margin = new Padding(0);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Size = new Size(631, 39);
            this.pnlFunction.TabIndex = 30;
            // 
            // barbtnDelete
            // 
            this.barbtnDelete.AutoSize = true;
            this.barbtnDelete.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.barbtnDelete.Controls.Add(this.panelControl3);
            this.barbtnDelete.Dock = DockStyle.Left;
            this.barbtnDelete.Location = new Point(124, 0);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Size = new Size(74, 39);
            this.barbtnDelete.TabIndex = 33;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.AutoSize = true;
            this.panelControl3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelControl3.Controls.Add(this.btnDelete);
            this.panelControl3.Location = new Point(3, 6);
            this.panelControl3.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(68, 26);
            this.panelControl3.TabIndex = 0;
            this.panelControl3.UseDisabledStatePainter = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = Color.White;
            this.btnDelete.Appearance.ImageIndex = 3;
            this.btnDelete.Appearance.ImageList = this.imageCollection2;
            this.btnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDelete.Cursor = Cursors.Hand;
            this.btnDelete.Dock = DockStyle.Fill;
            this.btnDelete.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDelete.Location = new Point(2, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new Padding(1, 1, 6, 1);
            this.btnDelete.Size = new Size(64, 22);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Tag = "0";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseDown += new MouseEventHandler(this.btnAdd_MouseDown);
            this.btnDelete.MouseUp += new MouseEventHandler(this.btnAdd_MouseUp);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "barAdd_16.png");
            this.imageCollection2.Images.SetKeyName(1, "barSave_16.png");
            this.imageCollection2.Images.SetKeyName(2, "barCancel_16.png");
            this.imageCollection2.Images.SetKeyName(3, "barDelete_16.png");
            this.imageCollection2.Images.SetKeyName(4, "barBatchUpdate_16.png");
            // 
            // barbtnSave
            // 
            this.barbtnSave.AutoSize = true;
            this.barbtnSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.barbtnSave.Controls.Add(this.panelControl2);
            this.barbtnSave.Dock = DockStyle.Left;
            this.barbtnSave.Location = new Point(60, 0);
            this.barbtnSave.Name = "barbtnSave";
            this.barbtnSave.Size = new Size(64, 39);
            this.barbtnSave.TabIndex = 34;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.AutoSize = true;
            this.panelControl2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Location = new Point(3, 6);
            this.panelControl2.LookAndFeel.SkinMaskColor = Color.White;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(58, 26);
            this.panelControl2.TabIndex = 0;
            this.panelControl2.UseDisabledStatePainter = false;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = Color.White;
            this.btnSave.Appearance.ImageIndex = 1;
            this.btnSave.Appearance.ImageList = this.imageCollection2;
            this.btnSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.Dock = DockStyle.Fill;
            this.btnSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSave.Location = new Point(2, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new Padding(1, 1, 6, 1);
            this.btnSave.Size = new Size(54, 22);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnSave.MouseDown += new MouseEventHandler(this.btnAdd_MouseDown);
            this.btnSave.MouseUp += new MouseEventHandler(this.btnAdd_MouseUp);
            // 
            // barbtnAdd
            // 
            this.barbtnAdd.AutoSize = true;
            this.barbtnAdd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.barbtnAdd.Controls.Add(this.panelControl1);
            this.barbtnAdd.Dock = DockStyle.Left;
            this.barbtnAdd.Location = new Point(0, 0);
            this.barbtnAdd.Name = "barbtnAdd";
            this.barbtnAdd.Size = new Size(60, 39);
            this.barbtnAdd.TabIndex = 35;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.AutoSize = true;
            this.panelControl1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelControl1.ContentImageAlignment = ContentAlignment.MiddleLeft;
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Location = new Point(3, 6);
            this.panelControl1.LookAndFeel.SkinMaskColor = Color.FromArgb(0, 192, 0);
            this.panelControl1.LookAndFeel.SkinMaskColor2 = Color.Cyan;
            this.panelControl1.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(54, 26);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.UseDisabledStatePainter = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = Color.White;
            this.btnAdd.Appearance.ImageIndex = 0;
            this.btnAdd.Appearance.ImageList = this.imageCollection2;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnAdd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.Dock = DockStyle.Fill;
            this.btnAdd.HtmlImages = this.imageCollection2;
            this.btnAdd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAdd.IndentBetweenImageAndText = 3;
            this.btnAdd.Location = new Point(2, 2);
            this.btnAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd.LookAndFeel.UseWindowsXPTheme = true;
            this.btnAdd.Margin = new Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new Padding(1, 1, 6, 1);
            this.btnAdd.Size = new Size(50, 22);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnAdd.MouseDown += new MouseEventHandler(this.btnAdd_MouseDown);
            this.btnAdd.MouseUp += new MouseEventHandler(this.btnAdd_MouseUp);
            // 
            // ACGroupModule
            // 
            this.Appearance.BackColor = Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.splitContainerControl1);
            this.DoubleBuffered = true;
            this.Name = "ACGroupModule";
            this.Size = new Size(857, 503);
            this.Load += new EventHandler(this.ACGroupModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkUpVerifyStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            this.barbtnDelete.ResumeLayout(false);
            this.barbtnDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.barbtnSave.ResumeLayout(false);
            this.barbtnSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.barbtnAdd.ResumeLayout(false);
            this.barbtnAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
