/*
 * Dialog for creating or updating a department. Assigning Department fills the name box and a
 * parent combo whose first entry is the company name (or "-") and whose other entries are
 * departments. OK then writes the trimmed name and chosen parent into that object and calls
 * CreateDepartment when its id is 0, UpdateDepartment otherwise. Department must be set before the
 * form is shown, because OK and GetParentCode read it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;
using VALLATO.UI.Base;

namespace VALLATO.UI.HR
{
    /// <summary>
    /// Adds (id 0) or edits a department: name and parent (the company or another department).
    /// </summary>
    public class FrmDepartmentEdit : FrmBase
    {
        private readonly TextEdit txtName = new TextEdit();
        private readonly ComboBoxEdit cmbParent = new ComboBoxEdit();
        private readonly DepartmentBLL deptBLL = new DepartmentBLL();
        /// <summary>
        /// The object being edited. OK changes its fields before saving, so they remain changed
        /// even if the save fails.
        /// </summary>
        private Department department;

        public FrmDepartmentEdit()
        {
            Text = "Department";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(320, 120);
            var lblName = new LabelControl { Text = crm.GetString("StringName", "Name"), Location = new System.Drawing.Point(10, 14), Size = new System.Drawing.Size(90, 20) };
            var lblParent = new LabelControl { Text = "Parent", Location = new System.Drawing.Point(10, 46), Size = new System.Drawing.Size(90, 20) };
            txtName.Location = new System.Drawing.Point(110, 12);
            txtName.Size = new System.Drawing.Size(195, 22);
            cmbParent.Location = new System.Drawing.Point(110, 44);
            cmbParent.Size = new System.Drawing.Size(195, 22);
            cmbParent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            var ok = new SimpleButton { Text = "OK", Location = new System.Drawing.Point(140, 82), Size = new System.Drawing.Size(75, 25) };
            var cancel = new SimpleButton { Text = "Cancel", Location = new System.Drawing.Point(230, 82), Size = new System.Drawing.Size(75, 25), DialogResult = DialogResult.Cancel };
            ok.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblName, txtName, lblParent, cmbParent, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public Department Department
        {
            get { return department; }
            set
            {
                department = value;
                txtName.Text = value.dept_name;
                cmbParent.Properties.Items.Clear();
                // The company entry is a plain string, not a Department, so picking it saves
                // parent code 0.
                cmbParent.Properties.Items.Add(value.company != null ? value.company.cmp_name : "-");
                cmbParent.SelectedIndex = 0;
                foreach (Department d in deptBLL.GetMainFields(""))
                {
                    // Skips the department being edited so it cannot be its own parent, while a
                    // new department (id 0) skips none. For example, editing id 5 with parent 3
                    // lists every department but 5 and selects 3.
                    if (d.id == value.id && value.id != 0)
                        continue;
                    cmbParent.Properties.Items.Add(d);
                    if (d.id == value.dept_parentcode)
                        cmbParent.SelectedItem = d;
                }
            }
        }

        /// <summary>
        /// The parent chosen (a department id, or 0 for the company).
        /// </summary>
        public int GetParentCode()
        {
            // Returns the stored code, which reflects the combo choice only after OK has run.
            return department.dept_parentcode;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("MsgShouldInput", "Please enter a value."));
                return;
            }
            department.dept_name = txtName.Text.Trim();
            Department parent = cmbParent.SelectedItem as Department;
            department.dept_parentcode = parent == null ? 0 : parent.id;
            ErrorCode code = department.id == 0 ? deptBLL.CreateDepartment(department) : deptBLL.UpdateDepartment(department);
            if (code != ErrorCode.Success)
            {
                // A duplicate-code error uses the MsgCodeRepeat text and any other failure uses
                // SaveFailed, with the error code name as fallback text. The dialog stays open.
                XtraMessageBoxHelper.Error(crm.GetString(code == ErrorCode.DeptCodeExisted ? "MsgCodeRepeat" : "SaveFailed", code.ToString()));
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
