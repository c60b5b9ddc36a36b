/*
 * Dialog that assigns one chosen department to a batch of employees. The combo lists departments
 * from DepartmentBLL, and OK reloads each employee, sets its department and saves the whole list
 * in one BatchUpdateEmployee call. UpdateEmployees must be set before OK, and the dialog closes
 * with OK only when that save succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.UI.Base;

namespace VALLATO.UI.HR
{
    /// <summary>
    /// Moves the selected employees (UpdateEmployees) to one department.
    /// </summary>
    public class FrmBatchUpdateEmpInfo : FrmBase
    {
        private readonly ComboBoxEdit cmbDepartment = new ComboBoxEdit();

        /// <summary>
        /// Items that are not Employee objects are ignored on OK.
        /// </summary>
        public List<object> UpdateEmployees { get; set; }

        public FrmBatchUpdateEmpInfo()
        {
            Text = "Batch update";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(320, 90);
            var lbl = new LabelControl { Text = "Department", Location = new System.Drawing.Point(10, 14), Size = new System.Drawing.Size(90, 20) };
            cmbDepartment.Location = new System.Drawing.Point(110, 12);
            cmbDepartment.Size = new System.Drawing.Size(195, 22);
            // Text editing is off, so SelectedItem is either one of the listed Department objects
            // or null.
            cmbDepartment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            foreach (Department d in new DepartmentBLL().GetMainFields(""))
                cmbDepartment.Properties.Items.Add(d);
            var ok = new SimpleButton { Text = "OK", Location = new System.Drawing.Point(140, 52), Size = new System.Drawing.Size(75, 25) };
            var cancel = new SimpleButton { Text = "Cancel", Location = new System.Drawing.Point(230, 52), Size = new System.Drawing.Size(75, 25), DialogResult = DialogResult.Cancel };
            ok.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lbl, cmbDepartment, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Department dept = cmbDepartment.SelectedItem as Department;
            // A missing choice or an unset list shows an error and keeps the dialog open.
            if (dept == null || UpdateEmployees == null)
            {
                XtraMessageBoxHelper.Error(crm.GetString("MsgShouldInput", "Please choose a department."));
                return;
            }
            EmployeeBLL empBLL = new EmployeeBLL();
            var list = new List<object>();
            foreach (object o in UpdateEmployees)
            {
                Employee emp = o as Employee;
                if (emp == null) continue;
                // Reloads the stored record so the save carries current data rather than the
                // passed copy. If the id is not found, the passed object is updated instead.
                emp = empBLL.GetEmployeeByID(emp.id) ?? emp;
                emp.department = dept;
                list.Add(emp);
            }
            // An empty or fully skipped selection still reaches BatchUpdateEmployee, as an empty
            // list. A false result keeps the dialog open.
            if (!empBLL.BatchUpdateEmployee(list))
            {
                XtraMessageBoxHelper.Error(crm.GetString("UpdateFailed", "Update failed."));
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
