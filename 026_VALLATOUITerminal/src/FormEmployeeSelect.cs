/*
 * Shows a modal employee picker: a searchable TreeListModule fills the upper panel and is built
 * for the given zone from the caller's employee list, and OK or Cancel closes the form with the
 * matching DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VALLATO.UI.Base;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;

namespace VALLATO.UI.Terminal
{
    public partial class FormEmployeeSelect : FrmBase
    {
        public VALLATO.LorriNo.TreeListModule treelistModule1 = new VALLATO.LorriNo.TreeListModule();

        public FormEmployeeSelect(List<Employee> empList, Zone zone)
        {
            InitializeComponent();

            treelistModule1.Parent = pnlTreelist;
            treelistModule1.Dock = DockStyle.Fill;
            treelistModule1.ShowSearch = true;

            // The list is assigned before generateTreeList runs, so it is already in place when
            // the tree is built.
            treelistModule1.CheckedEmps = empList;
            treelistModule1.generateTreeList(true,zone);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
