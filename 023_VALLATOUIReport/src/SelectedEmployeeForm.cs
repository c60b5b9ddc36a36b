/*
 * Shows the organisation tree with a starting set of employees checked, taken either from an id
 * list or from a saved group's comma-separated ids. The group field holds the group being edited:
 * Add sets it to the newly created group and Delete clears it. The Update and Delete buttons are
 * enabled only while it is set. Each change goes through GroupBLL first, and the matching event
 * carries the group object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.UI.Base;

namespace VALLATO.UI.Report
{
    /// <summary>
    /// Picks the employees of a report in the organisation tree, and keeps picks as named groups:
    /// Add Group saves the checked employees under the name typed, Update Group renames and refills
    /// the group the form was opened with, Delete Group removes it. Each saved change is told to the
    /// report page through AddGroup, UpdateGroup or DeleteGroup. OK returns the checked employees.
    /// </summary>
    public class SelectedEmployeeForm : FrmBase
    {
        public delegate void AddGroupEvent(Group group);
        public delegate void UpdateGroupEvent(Group group);
        public delegate void DeleteGroupEvent(Group group);

        /// <summary>
        /// The events are raised only after GroupBLL reports success, and are skipped when nobody
        /// has subscribed.
        /// </summary>
        public event AddGroupEvent AddGroup;
        public event UpdateGroupEvent UpdateGroup;
        public event DeleteGroupEvent DeleteGroup;

        private readonly VALLATO.ZKControl.TreeListModule treeListModule = new VALLATO.ZKControl.TreeListModule();
        private readonly LabelControl lblGroupName = new LabelControl();
        private readonly TextEdit txtGroupName = new TextEdit();
        private readonly VALLATO.ZKControl.SimpleButton btnAddGroup = new VALLATO.ZKControl.SimpleButton();
        private readonly VALLATO.ZKControl.SimpleButton btnUpdateGroup = new VALLATO.ZKControl.SimpleButton();
        private readonly VALLATO.ZKControl.SimpleButton btnDeleteGroup = new VALLATO.ZKControl.SimpleButton();
        private readonly VALLATO.ZKControl.SimpleButton btnOK = new VALLATO.ZKControl.SimpleButton();
        private readonly VALLATO.ZKControl.SimpleButton btnCancel = new VALLATO.ZKControl.SimpleButton();
        private readonly GroupBLL groupBLL = new GroupBLL();
        /// <summary>
        /// The group that Update and Delete act on; null when the form was opened without one, or
        /// after a delete.
        /// </summary>
        private Group group;

        /// <summary>
        /// The tree with the given employees checked (none for null).
        /// </summary>
        public SelectedEmployeeForm(List<int> employeeIDs)
        {
            InitializeComponent();
            List<Employee> checkedEmps = new List<Employee>();
            if (employeeIDs != null)
            {
                // Only the id of each employee is filled in.
                employeeIDs.ForEach(id => checkedEmps.Add(new Employee { id = id }));
            }
            treeListModule.CheckedEmps = checkedEmps;
            treeListModule.generateTreeList(true, null);
            treeListModule.ExpandTreeView();
            // No group is held yet, so Update and Delete start disabled; the group constructor
            // enables them afterwards.
            btnUpdateGroup.Enabled = false;
            btnDeleteGroup.Enabled = false;
        }

        /// <summary>
        /// The tree with the group's employees checked, the group ready to be renamed or deleted.
        /// </summary>
        public SelectedEmployeeForm(Group group)
            : this(GroupEmployeeIDs(group))
        {
            // A null group leaves the form as the id-list constructor set it up, with nothing
            // checked.
            this.group = group;
            if (group != null)
            {
                txtGroupName.Text = group.group_name;
                btnUpdateGroup.Enabled = true;
                btnDeleteGroup.Enabled = true;
            }
        }

        /// <summary>
        /// The ids of the checked employees.
        /// </summary>
        public List<int> GetSelectedEmployeeID()
        {
            // Ids come out in the order of CheckedEmps, and the list is empty when nothing is
            // checked.
            return treeListModule.CheckedEmps.ConvertAll(emp => emp.id);
        }

        /// <summary>
        /// Parses the group's comma list and skips pieces that are not integers: "3,,x, 7" gives 3
        /// and 7, since int.TryParse accepts surrounding spaces.
        /// </summary>
        private static List<int> GroupEmployeeIDs(Group group)
        {
            List<int> ids = new List<int>();
            if (group != null && !string.IsNullOrEmpty(group.employees))
            {
                foreach (string id in group.employees.Split(','))
                {
                    int value;
                    if (int.TryParse(id, out value))
                    {
                        ids.Add(value);
                    }
                }
            }
            return ids;
        }

        /// <summary>
        /// False, after telling the user, when no name is typed.
        /// </summary>
        private bool FillGroup(Group target)
        {
            // A name of spaces only counts as missing, and the trimmed name is what gets stored.
            if (string.IsNullOrEmpty(txtGroupName.Text.Trim()))
            {
                XtraMessageBoxHelper.Error(crm.GetString("MsgShouldInput", "A value is required."));
                txtGroupName.Focus();
                return false;
            }
            target.group_name = txtGroupName.Text.Trim();
            // Stored in the comma form that GroupEmployeeIDs reads back: ids 3 and 7 become "3,7",
            // and no checks give an empty string.
            target.employees = string.Join(",", GetSelectedEmployeeID());
            return true;
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            Group newGroup = new Group();
            if (!FillGroup(newGroup))
            {
                return;
            }
            if (!groupBLL.CreateGroup(newGroup))
            {
                XtraMessageBoxHelper.Error(crm.GetString("SaveFailed", "Saving failed."));
                return;
            }
            // The form switches to the new group only after the save succeeds; pressing Add again
            // creates a further group rather than changing this one.
            group = newGroup;
            btnUpdateGroup.Enabled = true;
            btnDeleteGroup.Enabled = true;
            if (AddGroup != null)
            {
                AddGroup(newGroup);
            }
        }

        private void btnUpdateGroup_Click(object sender, EventArgs e)
        {
            // FillGroup writes the name and ids into the held group before the save is attempted.
            if (group == null || !FillGroup(group))
            {
                return;
            }
            if (!groupBLL.UpdateGroup(group))
            {
                XtraMessageBoxHelper.Error(crm.GetString("SaveFailed", "Saving failed."));
                return;
            }
            if (UpdateGroup != null)
            {
                UpdateGroup(group);
            }
        }

        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            // Nothing happens without a held group, or unless the user answers Yes.
            if (group == null || XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete", "Are you sure you want to delete it?")) != DialogResult.Yes)
            {
                return;
            }
            if (!groupBLL.DeleteGroup(group))
            {
                XtraMessageBoxHelper.Error(crm.GetString("SaveFailed", "Saving failed."));
                return;
            }
            // The reference is kept so listeners still receive the deleted group after the field
            // is cleared.
            Group deleted = group;
            group = null;
            txtGroupName.Text = string.Empty;
            btnUpdateGroup.Enabled = false;
            btnDeleteGroup.Enabled = false;
            if (DeleteGroup != null)
            {
                DeleteGroup(deleted);
            }
        }

        /// <summary>
        /// OK and Cancel carry dialog results, so clicking them, Enter or Escape closes the form
        /// with that result. The three group buttons are wired to their handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            Name = "SelectedEmployeeForm";
            FormCaption = crm.GetString("SelectedEmployeeFormCaption", "Select Employees");
            ClientSize = new Size(420, 540);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;

            treeListModule.Location = new Point(10, 10);
            treeListModule.Size = new Size(400, 400);
            treeListModule.ShowSearch = true;
            treeListModule.ShowSplitLine(false);

            lblGroupName.Name = "lblGroupName";
            lblGroupName.Text = crm.GetString("lblGroupName.Text", "Group Name");
            lblGroupName.Location = new Point(10, 424);
            txtGroupName.Name = "txtGroupName";
            txtGroupName.Location = new Point(100, 421);
            txtGroupName.Size = new Size(310, 20);

            btnAddGroup.Name = "btnAddGroup";
            btnAddGroup.Location = new Point(100, 452);
            btnUpdateGroup.Name = "btnUpdateGroup";
            btnUpdateGroup.Location = new Point(205, 452);
            btnDeleteGroup.Name = "btnDeleteGroup";
            btnDeleteGroup.Location = new Point(310, 452);
            btnOK.Name = "btnOK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(205, 500);
            btnCancel.Name = "btnCancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(310, 500);
            foreach (Control button in new Control[] { btnAddGroup, btnUpdateGroup, btnDeleteGroup, btnOK, btnCancel })
            {
                button.Size = new Size(100, 25);
            }
            btnAddGroup.Click += btnAddGroup_Click;
            btnUpdateGroup.Click += btnUpdateGroup_Click;
            btnDeleteGroup.Click += btnDeleteGroup_Click;
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            Controls.AddRange(new Control[] { treeListModule, lblGroupName, txtGroupName, btnAddGroup, btnUpdateGroup, btnDeleteGroup, btnOK, btnCancel });
        }
    }
}
