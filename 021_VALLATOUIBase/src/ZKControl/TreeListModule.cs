using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Language;
using VALLATO.UI.Base;

namespace VALLATO.ZKControl
{
    /// <summary>
    /// The organisation as a tree: companies, their departments (nested by parent) and, when asked,
    /// the employees of each department, optionally only those of one zone. Node Tag holds the
    /// entity (Company, Department, Employee); images: 0 company, 1 department, 2 employee,
    /// 3 employee of gender 0. With canChecked (the default) nodes have check boxes; checking a
    /// node checks everything under it, and CheckedEmps gives the checked employees. A search box
    /// (ShowSearch) finds nodes by text or pin; the department bar (ShowDepartmentEdit) raises the
    /// add/edit/delete events for the selected node and leaves the editing to the owner.
    /// </summary>
    public class TreeListModule : XtraUserControl
    {
        public delegate void AddDepartmentButtonClickEvent(TreeNode node);

        public delegate void EditDepartmentButtonClickEvent(TreeNode node, string newName);

        public delegate void DeleteDepartmentButtonClickEvent(string departmentIDs);

        /// <summary>Add a department under the selected node (null when nothing is selected).</summary>
        public event AddDepartmentButtonClickEvent AddDepartmentClick;

        /// <summary>Edit the department of the selected node.</summary>
        public event EditDepartmentButtonClickEvent EditDepartment;

        /// <summary>Delete the departments in "1,2,3": the selected one and all under it (confirmed first).</summary>
        public event DeleteDepartmentButtonClickEvent DeleteDepartmentClick;

        public TreeView treeView1;

        protected ResourcesManagement crm = Language.Language.GetLanguageRes();

        private readonly ImageList imageList1 = new ImageList();
        private readonly Panel pnlSearch = new Panel();
        private readonly TextBox txtSearch = new TextBox();
        private readonly Button btnSearch = new Button();
        private readonly FlowLayoutPanel pnlDepartmentEdit = new FlowLayoutPanel();
        private readonly Button btnAddDepartment = new Button();
        private readonly Button btnEditDepartment = new Button();
        private readonly Button btnDeleteDepartment = new Button();
        private readonly Panel pnlSplitLine = new Panel();
        private List<Employee> checkedEmps = new List<Employee>();
        private bool checking;

        public TreeListModule()
        {
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageSize = new Size(16, 16);
            for (int i = 0; i < 4; i++)
            {
                // Placeholders: no image file for these icons survives.
                imageList1.Images.Add(new Bitmap(16, 16));
            }

            treeView1 = new TreeView();
            treeView1.Name = "treeView1";
            treeView1.Dock = DockStyle.Fill;
            treeView1.ImageList = imageList1;
            treeView1.CheckBoxes = true;
            treeView1.HideSelection = false;
            treeView1.AfterCheck += treeView1_AfterCheck;

            pnlSearch.Name = "pnlSearch";
            pnlSearch.Dock = DockStyle.Top;
            pnlSearch.Height = 28;
            pnlSearch.Visible = false;
            btnSearch.Name = "btnSearch";
            btnSearch.Text = crm.GetString("btnSearch.Text", "Search");
            btnSearch.Dock = DockStyle.Right;
            btnSearch.Width = 70;
            btnSearch.Click += (s, e) => FindNext();
            txtSearch.Name = "txtSearch";
            txtSearch.Dock = DockStyle.Fill;
            txtSearch.KeyDown += txtSearch_KeyDown;
            pnlSearch.Controls.Add(txtSearch);
            pnlSearch.Controls.Add(btnSearch);

            pnlDepartmentEdit.Name = "pnlDepartmentEdit";
            pnlDepartmentEdit.Dock = DockStyle.Top;
            pnlDepartmentEdit.Height = 30;
            pnlDepartmentEdit.Visible = false;
            btnAddDepartment.Name = "btnAddDepartment";
            btnAddDepartment.Text = crm.GetString("barbtnAdd.Caption", "Add");
            btnAddDepartment.Click += btnAddDepartment_Click;
            btnEditDepartment.Name = "btnEditDepartment";
            btnEditDepartment.Text = crm.GetString("barbtnEdit.Caption", "Edit");
            btnEditDepartment.Click += btnEditDepartment_Click;
            btnDeleteDepartment.Name = "btnDeleteDepartment";
            btnDeleteDepartment.Text = crm.GetString("barbtnDelete.Caption", "Delete");
            btnDeleteDepartment.Click += btnDeleteDepartment_Click;
            // Three buttons of the standard width (75) do not fit in the tree's 200 pixels: the last would wrap out of sight.
            foreach (Button button in new[] { btnAddDepartment, btnEditDepartment, btnDeleteDepartment })
                button.Width = 60;
            pnlDepartmentEdit.Controls.Add(btnAddDepartment);
            pnlDepartmentEdit.Controls.Add(btnEditDepartment);
            pnlDepartmentEdit.Controls.Add(btnDeleteDepartment);

            pnlSplitLine.Name = "pnlSplitLine";
            pnlSplitLine.Dock = DockStyle.Right;
            pnlSplitLine.Width = 1;
            pnlSplitLine.BackColor = SystemColors.ControlDark;

            Name = "TreeListModule";
            Size = new Size(240, 320);
            Controls.Add(treeView1);
            Controls.Add(pnlDepartmentEdit);
            Controls.Add(pnlSearch);
            Controls.Add(pnlSplitLine);
        }

        /// <summary>
        /// Check boxes on the nodes; set before generateTreeList.
        /// </summary>
        public bool canChecked
        {
            get { return treeView1.CheckBoxes; }
            set { treeView1.CheckBoxes = value; }
        }

        public bool ShowSearch
        {
            get { return pnlSearch.Visible; }
            set { pnlSearch.Visible = value; }
        }

        public bool ShowDepartmentEdit
        {
            get { return pnlDepartmentEdit.Visible; }
            set { pnlDepartmentEdit.Visible = value; }
        }

        /// <summary>
        /// The line on the right edge that parts the tree from what stands beside it.
        /// </summary>
        public void ShowSplitLine(bool show)
        {
            pnlSplitLine.Visible = show;
        }

        /// <summary>
        /// Get: the employees whose nodes are checked. Set: the employees to check, now and in the
        /// next generateTreeList (matched by id).
        /// </summary>
        public List<Employee> CheckedEmps
        {
            get
            {
                List<Employee> emps = new List<Employee>();
                HashSet<int> ids = new HashSet<int>();
                foreach (TreeNode node in AllNodes(treeView1.Nodes))
                {
                    Employee emp = node.Tag as Employee;
                    if (emp != null && node.Checked && ids.Add(emp.id))
                    {
                        emps.Add(emp);
                    }
                }
                return emps;
            }
            set
            {
                checkedEmps = value ?? new List<Employee>();
                HashSet<int> ids = EmployeeIds(checkedEmps);
                checking = true;
                foreach (TreeNode node in AllNodes(treeView1.Nodes))
                {
                    Employee emp = node.Tag as Employee;
                    if (emp != null)
                    {
                        node.Checked = ids.Contains(emp.id);
                    }
                }
                checking = false;
            }
        }

        /// <summary>
        /// Builds the tree from the database: companies, departments and, with showEmployee, the
        /// employees (only those assigned to zone when a zone is given).
        /// </summary>
        public void generateTreeList(bool showEmployee, Zone zone)
        {
            List<Company> companies = new CompanyBLL().GetMainFields();
            DepartmentBLL departmentBLL = new DepartmentBLL();
            Dictionary<int, List<Employee>> employeesByDept = new Dictionary<int, List<Employee>>();
            List<Employee> employeesWithoutDept = new List<Employee>();
            if (showEmployee)
            {
                EmployeeBLL employeeBLL = new EmployeeBLL();
                // The same filter AssignEmployee uses for a zone's employees.
                string filter = zone == null ? string.Empty : string.Format("left join e.zoneList z where z.id={0}", zone.id);
                foreach (Employee emp in employeeBLL.GetContactFields(filter))
                {
                    if (emp.department == null)
                    {
                        employeesWithoutDept.Add(emp);
                        continue;
                    }
                    List<Employee> list;
                    if (!employeesByDept.TryGetValue(emp.department.id, out list))
                    {
                        list = new List<Employee>();
                        employeesByDept.Add(emp.department.id, list);
                    }
                    list.Add(emp);
                }
            }

            HashSet<int> checkedIds = EmployeeIds(checkedEmps);
            checking = true;
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();

            List<TreeNode> companyNodes = new List<TreeNode>();
            foreach (Company company in companies)
            {
                companyNodes.Add(AddTreeNode(null, company.cmp_name, company.cmp_name, false, company, 0));
            }
            foreach (Department dept in departmentBLL.GetMainFields(" where d.dept_parentcode=0"))
            {
                // Top departments go under their company; without a company node they stand at the root.
                TreeNode parent = companyNodes.Find(n => dept.company != null && ((Company)n.Tag).id == dept.company.id);
                if (parent == null && companyNodes.Count > 0)
                {
                    parent = companyNodes[0];
                }
                AddDepartmentNode(departmentBLL, parent, dept, employeesByDept, checkedIds);
            }
            // Employees whose department is not in the tree stay reachable under the first root.
            foreach (List<Employee> list in employeesByDept.Values)
            {
                employeesWithoutDept.AddRange(list);
            }
            TreeNode firstRoot = treeView1.Nodes.Count > 0 ? treeView1.Nodes[0] : null;
            foreach (Employee emp in employeesWithoutDept)
            {
                AddEmployeeNode(firstRoot, emp, checkedIds);
            }

            treeView1.EndUpdate();
            checking = false;
            foreach (TreeNode root in treeView1.Nodes)
            {
                root.Expand();
            }
        }

        public void ExpandTreeView()
        {
            treeView1.ExpandAll();
        }

        /// <summary>
        /// Takes the selected node out of the tree (after its departments were deleted).
        /// </summary>
        public void RemoveTreeNode()
        {
            if (treeView1.SelectedNode != null)
            {
                treeView1.SelectedNode.Remove();
            }
        }

        /// <summary>
        /// The node of the department with id code under root; root itself for 0 (a top
        /// department) or when there is none.
        /// </summary>
        public TreeNode GetDeptNode(TreeNode root, int code)
        {
            if (code != 0 && root != null)
            {
                foreach (TreeNode node in AllNodes(root.Nodes))
                {
                    Department dept = node.Tag as Department;
                    if (dept != null && dept.id == code)
                    {
                        return node;
                    }
                }
            }
            return root;
        }

        /// <summary>
        /// Adds a node under parent (the root when null). A department already in the tree (same
        /// id) is moved there with what lies under it and renamed, so an edited department is not
        /// shown twice.
        /// </summary>
        public TreeNode AddTreeNode(TreeNode parent, string nodeName, string nodeText, bool isChecked, object nodeValue, int imageIndex)
        {
            TreeNode node = null;
            Department dept = nodeValue as Department;
            if (dept != null && dept.id != 0)
            {
                foreach (TreeNode existing in AllNodes(treeView1.Nodes))
                {
                    Department other = existing.Tag as Department;
                    if (other != null && other.id == dept.id)
                    {
                        node = existing;
                        break;
                    }
                }
            }
            if (node != null && parent != null && (parent == node || IsUnder(parent, node)))
            {
                // A department cannot go under itself; it stays where it is.
                parent = node.Parent;
            }
            if (node == null)
            {
                node = new TreeNode();
            }
            else if (node.Parent != parent || parent == null)
            {
                node.Remove();
            }
            node.Name = nodeName;
            node.Text = nodeText;
            node.Tag = nodeValue;
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.Checked = isChecked;
            if (node.TreeView == null)
            {
                if (parent == null)
                {
                    treeView1.Nodes.Add(node);
                }
                else
                {
                    parent.Nodes.Add(node);
                }
            }
            return node;
        }

        public void RefreshTree()
        {
            if (treeView1.SelectedNode != null)
            {
                treeView1.SelectedNode.EnsureVisible();
            }
            treeView1.Refresh();
        }

        /// <summary>
        /// Shows the saved company's name on its node (a new root node when there was none).
        /// </summary>
        public void UpdateCompanyNode(Company company)
        {
            if (company == null)
            {
                return;
            }
            TreeNode companyNode = null;
            foreach (TreeNode node in treeView1.Nodes)
            {
                Company other = node.Tag as Company;
                if (other != null && (other.id == company.id || other == company))
                {
                    companyNode = node;
                    break;
                }
            }
            if (companyNode == null)
            {
                companyNode = new TreeNode();
                companyNode.ImageIndex = companyNode.SelectedImageIndex = 0;
                treeView1.Nodes.Insert(0, companyNode);
            }
            companyNode.Name = company.cmp_name;
            companyNode.Text = company.cmp_name;
            companyNode.Tag = company;
        }

        private void AddDepartmentNode(DepartmentBLL departmentBLL, TreeNode parent, Department dept, Dictionary<int, List<Employee>> employeesByDept, HashSet<int> checkedIds)
        {
            TreeNode node = AddTreeNode(parent, dept.dept_name, dept.dept_name, false, dept, 1);
            foreach (Department child in departmentBLL.GetMainFields(string.Format(" where d.dept_parentcode={0}", dept.id)))
            {
                // GetMainFields leaves the parent code out; the query gives it.
                child.dept_parentcode = dept.id;
                AddDepartmentNode(departmentBLL, node, child, employeesByDept, checkedIds);
            }
            List<Employee> emps;
            if (employeesByDept.TryGetValue(dept.id, out emps))
            {
                employeesByDept.Remove(dept.id);
                foreach (Employee emp in emps)
                {
                    AddEmployeeNode(node, emp, checkedIds);
                }
            }
        }

        private void AddEmployeeNode(TreeNode parent, Employee emp, HashSet<int> checkedIds)
        {
            string name = emp.emp_Name == null ? null : emp.emp_Name.Fullname;
            string text = string.IsNullOrEmpty(name) || string.IsNullOrEmpty(name.Trim()) ? emp.emp_pin : name;
            AddTreeNode(parent, emp.emp_pin, text, checkedIds.Contains(emp.id), emp, emp.emp_gender == 0 ? 3 : 2);
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (checking)
            {
                return;
            }
            checking = true;
            foreach (TreeNode node in AllNodes(e.Node.Nodes))
            {
                node.Checked = e.Node.Checked;
            }
            // A parent is checked exactly when all its children are.
            for (TreeNode parent = e.Node.Parent; parent != null; parent = parent.Parent)
            {
                bool all = true;
                foreach (TreeNode child in parent.Nodes)
                {
                    all &= child.Checked;
                }
                parent.Checked = all;
            }
            checking = false;
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                FindNext();
            }
        }

        /// <summary>
        /// Selects the next node after the selected one whose text or name (an employee's pin)
        /// contains the search text, ignoring case, and starts over at the top.
        /// </summary>
        private void FindNext()
        {
            string text = txtSearch.Text.Trim();
            if (text.Length == 0)
            {
                return;
            }
            List<TreeNode> nodes = new List<TreeNode>(AllNodes(treeView1.Nodes));
            int start = treeView1.SelectedNode == null ? -1 : nodes.IndexOf(treeView1.SelectedNode);
            for (int i = 1; i <= nodes.Count; i++)
            {
                TreeNode node = nodes[(start + i) % nodes.Count];
                if (node.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                    || (node.Name != null && node.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    treeView1.SelectedNode = node;
                    node.EnsureVisible();
                    treeView1.Focus();
                    return;
                }
            }
        }

        private void btnAddDepartment_Click(object sender, EventArgs e)
        {
            if (AddDepartmentClick != null)
            {
                AddDepartmentClick(treeView1.SelectedNode);
            }
        }

        private void btnEditDepartment_Click(object sender, EventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            if (node != null && EditDepartment != null)
            {
                EditDepartment(node, node.Text);
            }
        }

        private void btnDeleteDepartment_Click(object sender, EventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            Department dept = node == null ? null : node.Tag as Department;
            if (dept == null || DeleteDepartmentClick == null)
            {
                return;
            }
            if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete", "Are you sure you want to delete it?")) != DialogResult.Yes)
            {
                return;
            }
            List<string> ids = new List<string>();
            ids.Add(dept.id.ToString());
            foreach (TreeNode child in AllNodes(node.Nodes))
            {
                Department sub = child.Tag as Department;
                if (sub != null)
                {
                    ids.Add(sub.id.ToString());
                }
            }
            DeleteDepartmentClick(string.Join(",", ids.ToArray()));
        }

        private static bool IsUnder(TreeNode node, TreeNode ancestor)
        {
            for (TreeNode p = node.Parent; p != null; p = p.Parent)
            {
                if (p == ancestor)
                {
                    return true;
                }
            }
            return false;
        }

        private static HashSet<int> EmployeeIds(List<Employee> emps)
        {
            HashSet<int> ids = new HashSet<int>();
            foreach (Employee emp in emps)
            {
                if (emp != null)
                {
                    ids.Add(emp.id);
                }
            }
            return ids;
        }

        /// <summary>
        /// Every node of the collection and under it, depth first, in display order.
        /// </summary>
        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }
    }
}
