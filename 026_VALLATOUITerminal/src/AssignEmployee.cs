using System.Collections.Generic;
using System.Windows.Forms;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.LorriNo;
using VALLATO.UI.Base;

namespace VALLATO.UI.Terminal
{
    public partial class AssignEmployee : FrmBase
    {
        #region Fields
        /// <summary>
        /// Business logic of zone
        /// </summary>
        private BLL.Terminal.ZoneBLL zoneBLL;

        /// <summary>
        /// TreeList for Assigned Employee
        /// </summary>
        private readonly TreeListModule AssignEmpTreeList = new TreeListModule();

        /// <summary>
        /// TreeList for Unassigned Employee
        /// </summary>
        private readonly TreeListModule UnAssignEmpTreeList = new TreeListModule();

        /// <summary>
        /// List of all employee
        /// </summary>
        private List<Employee> allDBEmployeeList;

        /// <summary>
        /// Employee list to be added
        /// </summary>
        private List<Employee> AddedEmployeeList = new List<Employee>();

        /// <summary>
        /// Employee list to be removed
        /// </summary>
        private List<Employee> RemovedEmployeeList = new List<Employee>();

        /// <summary>
        /// List of checked nodes in tree
        /// </summary>
        private List<TreeNode> CheckedNodesList = new List<TreeNode>();

        /// <summary>
        /// List of checked departments in tree
        /// </summary>
        private List<TreeNode> DepartmentNodesList = new List<TreeNode>();

        /// <summary>
        /// Employee assigned in zone
        /// </summary>
        private List<Employee> zoneEmplst;

        /// <summary>
        /// Business logic of employee
        /// </summary>
        private EmployeeBLL empBLL;

        /// <summary>
        /// Zone
        /// </summary>
        private readonly Zone _zone;
        #endregion


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="zone">zone</param>
        public AssignEmployee(Zone zone)
        {
            // InitializeComponent must run first so the panels exist before the tree lists are
            // parented and docked into them.
            InitializeComponent();
            this.AssignEmpTreeList.Parent = pnlRightTreelist;
            this.AssignEmpTreeList.Dock = DockStyle.Fill;
            this.AssignEmpTreeList.ShowSearch = true;
            this.UnAssignEmpTreeList.Parent = pnlLeftTreelist;
            this.UnAssignEmpTreeList.Dock = DockStyle.Fill;
            this.UnAssignEmpTreeList.ShowSearch = true;
            zoneBLL = new BLL.Terminal.ZoneBLL();
            empBLL = new EmployeeBLL();
            _zone = zone;
            // DialogResult is set only when IsConflict finds no duplicate pin, so after a conflict
            // message the dialog stays open for correction.
            btnOK.Click += (o, e) =>
                               {
                                   //check if there is unexpect conditions
                                   if (!IsConflict())
                                   {
                                       DialogResult = DialogResult.OK;
                                   }
                               };
        }

        /// <summary>
        /// Get Add Employee list
        /// </summary>
        /// <returns>Add employee list</returns>
        public List<Employee> GetAddedEmployeeList()
        {
            // The caller gets the same list instance the dialog keeps editing, not a copy.
            return AddedEmployeeList;
        }

        /// <summary>
        /// Get Remove Employee list
        /// </summary>
        /// <returns>Remove employee list</returns>        
        public List<Employee> GetRemoveEmployeeList()
        {
            return RemovedEmployeeList;
        }

        /// <summary>
        /// Generate tree view
        /// </summary>
        public void generateTreeView()
        {
            //get employee from db
            allDBEmployeeList = empBLL.GetContactFields("");//get all employee from db
            //get employee in zone
            zoneEmplst = empBLL.GetContactFields("left join e.zoneList z where z.id=" + _zone.id);//employees assigned in zone
            //generate tree
            GetChildNode(1, 0, null, null);
            // Expanding happens only after GetChildNode has built every level, so all companies,
            // departments and employees start open.
            UnAssignEmpTreeList.treeView1.ExpandAll();
            AssignEmpTreeList.treeView1.ExpandAll();
            //remove datachanged picture
            UnAssignEmpTreeList.ShowSplitLine(false);
            AssignEmpTreeList.ShowSplitLine(false);
        }

        /// <summary>
        /// Get childnode
        /// </summary>
        /// <param name="Type">node Type</param>
        /// <param name="parentNo">node No.</param>
        /// <param name="pNode1">node of treeview1</param>
        /// <param name="pNode2">node of treeview2</param>
        private void GetChildNode(int Type, int parentNo, TreeNode pNode1, TreeNode pNode2)
        {
            //generate tree nodes
            switch (Type)
            {
                // Each company is added as a root to both trees, so the two trees always share the
                // same company and department skeleton.
                case 1:
                    {
                        //company
                        var cmpService = new CompanyBLL();
                        var cmpList =
                            cmpService.GetMainFields();
                        foreach (var cmp in cmpList)
                        {
                            var node1 = AddTreeNode(UnAssignEmpTreeList.treeView1, null, cmp.cmp_name, cmp.cmp_name, cmp,
                                                    0);
                            TreeNode node2 = AddTreeNode(AssignEmpTreeList.treeView1, null, cmp.cmp_name, cmp.cmp_name,
                                                         cmp, 0);
                            //get department
                            GetChildNode(2, 0, node1, node2);
                        }
                        break;
                    }
                // Departments are found by parent code; parentNo 0 gives the top-level ones, each
                // under its own company's node. Sub-departments are added before the department's
                // employees, so they come first among its children.
                case 2:
                    {
                        //department
                        var depBll = new DepartmentBLL();
                        var depList =
                            depBll.GetMainFields(string.Format(" where d.dept_parentcode={0}", parentNo));
                        foreach (var dep in depList)
                        {
                            // One without a company stands under the first company, as in the main tree.
                            if (parentNo == 0 && (dep.company == null ? pNode1.Index > 0 : dep.company.id != ((Company)pNode1.Tag).id))
                            {
                                continue;
                            }
                            var node1 = AddTreeNode(UnAssignEmpTreeList.treeView1, pNode1, dep.dept_name, dep.dept_name,
                                                    dep, 1);
                            var node2 = AddTreeNode(AssignEmpTreeList.treeView1, pNode2, dep.dept_name, dep.dept_name, dep,
                                                    1);
                            GetChildNode(2, dep.id, node1, node2);

                            //get employee
                            GetChildNode(3, dep.id, node1, node2);
                        }
                        break;
                    }
                // Employees in the zone go to the assigned tree; every other employee of the
                // department goes to the unassigned tree, so each appears in exactly one tree.
                case 3:
                    {
                        //employee
                        List<Employee> emplst1 = allDBEmployeeList.FindAll(e => e.department != null && e.department.id == parentNo);
                        List<Employee> emplst2 = new List<Employee>();
                        //employee in zone
                        zoneEmplst.ForEach(emp =>
                                               {
                                                   if (emp.department != null && emp.department.id == parentNo)
                                                   {
                                                       emplst2.Add(emp);
                                                       // Gender 0 uses image 3, any other value uses image
                                                       // 2.
                                                       int iIndex = emp.emp_gender == 0 ? 3 : 2;
                                                       AddTreeNode(AssignEmpTreeList.treeView1, pNode2,
                                                                   emp.emp_pin.ToString(), emp.emp_Name.Fullname, emp,
                                                                   iIndex);
                                                   }
                                               }
                            );
                        //employee not in zone
                        emplst1.ForEach(emp =>
                                            {
                                                //not in zone
                                                Employee emp1 = emplst2.Find(e => e.id == emp.id);
                                                // Matched by id rather than reference because the
                                                // zone list and the full list come from separate
                                                // queries.
                                                if (emp1 == null) //not in zone
                                                {
                                                    int iIndex = emp.emp_gender == 0 ? 3 : 2;
                                                    AddTreeNode(UnAssignEmpTreeList.treeView1, pNode1,
                                                                emp.emp_pin.ToString(), emp.emp_Name.Fullname, emp,
                                                                iIndex);
                                                }
                                            }
                            );

                        break;
                    }
            }
        }

        /// <summary>
        /// Add tree node
        /// </summary>
        /// <param name="treeView">treeview</param>
        /// <param name="parentNode">parent node</param>
        /// <param name="nodeName">node name</param>
        /// <param name="nodeText">node Text</param>
        /// <param name="nodeValue">node value</param>
        /// <param name="imageIndex">node image</param>
        /// <returns>node created</returns>
        public TreeNode AddTreeNode(TreeView treeView, TreeNode parentNode, string nodeName, string nodeText, object nodeValue, int imageIndex)
        {
            // For employees, Name holds the pin and Text the full name; Tag carries the entity
            // that later code inspects by type.
            TreeNode node = new TreeNode(nodeText);
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            node.Name = nodeName;
            node.Tag = nodeValue;
            if (parentNode == null)
            {
                treeView.Nodes.Add(node);
            }
            else
            {
                parentNode.Nodes.Add(node);
            }
            return node;
        }

        /// <summary>
        /// Get department node
        /// </summary>
        /// <param name="department">department</param>
        /// <returns>department node</returns>
        private TreeNode GetDepartmentNode(Department department)
        {
            TreeNode retNode = null;
            foreach (TreeNode node in DepartmentNodesList)
            {
                // The type name is compared case-insensitively; Tag must be non-null, which holds
                // because GetDepartmentNodes skips null tags.
                string nodeType = node.Tag.GetType().Name;
                if (nodeType.ToUpper().Equals("Department".ToUpper()))
                {
                    Department dept = node.Tag as Department;
                    if (department.id == dept.id)
                    {
                        retNode = node;
                        break;
                    }
                }
            }
            return retNode;
        }
        #region Event handlers

        /// <summary>
        /// Add employee
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event parameter</param>
        private void btnAddEmp_Click(object sender, System.EventArgs e)
        {
            //destination nodes in AssignEmpTreeList
            DepartmentNodesList.Clear();
            // Destination department nodes are collected afresh on every click, since nodes are
            // added and removed between clicks.
            GetDepartmentNodes(AssignEmpTreeList.treeView1.Nodes);
            //source nodes in UnAssignEmpTreeList
            CheckedNodesList.Clear();
            // CheckedNodesList is a shared field filled by recursion, so it must be cleared before
            // each collection.
            List<TreeNode> checkedNodesList = GetCheckedEmpNodes(UnAssignEmpTreeList.treeView1.Nodes);

            int departmentId = 0;//department id
            TreeNode departmentNode = null;//department node
            foreach (TreeNode node in checkedNodesList)
            {
                //remove empNode from UnAssignEmpTreeList
                node.Remove();
                //find Emp in DB
                var emp = node.Tag as Employee;
                UpdateEmpList("add", emp);//update add(delete) list
                // departmentId starts at 0 so the first employee always triggers a lookup;
                // consecutive employees of the same department reuse it, and the previous
                // department node is expanded when the department changes.
                if (departmentId != emp.department.id)
                {
                    if (departmentNode != null)
                        departmentNode.ExpandAll();
                    //get department node
                    departmentNode = GetDepartmentNode(emp.department);
                    departmentId = emp.department.id;
                }

                // If no matching department node exists, the employee is still recorded in the
                // change lists but gets no node in the destination tree.
                if (departmentNode != null)
                {
                    //generate empNode
                    int iIndex = emp.emp_gender == 0 ? 3 : 2;
                    AddTreeNode(AssignEmpTreeList.treeView1, departmentNode, emp.emp_pin.ToString(), emp.emp_Name.Fullname, emp,
                                               iIndex);
                }
            }
            // Expands the last department touched, which the loop itself never reaches.
            if (departmentNode != null)
                departmentNode.ExpandAll();
        }

        /// <summary>
        /// Remove employee
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event parameter</param>
        private void btnRemoveEmp_Click(object sender, System.EventArgs e)
        {
            //source nodes in AssignEmpTreeList
            CheckedNodesList.Clear();
            // Checked nodes are collected before any removal, so the loop iterates a stable list
            // while the tree changes.
            var checkedNodesList = GetCheckedEmpNodes(AssignEmpTreeList.treeView1.Nodes);
            //destination nodes in UnAssignEmpTreeList
            DepartmentNodesList.Clear();
            GetDepartmentNodes(UnAssignEmpTreeList.treeView1.Nodes);

            int departmentId = 0;//department id
            TreeNode departmentNode = null;//department node
            foreach (TreeNode node in checkedNodesList)
            {
                //remove empNode from AssignEmpTreeList
                node.Remove();
                //find Emp in DB
                var emp = node.Tag as Employee;
                // Same flow as adding, with the trees swapped and the "delete" operation recorded.
                UpdateEmpList("delete", emp);//update add(delete) list
                if (departmentId != emp.department.id)
                {
                    if (departmentNode != null)
                        departmentNode.ExpandAll();
                    //get department node
                    departmentNode = GetDepartmentNode(emp.department);
                    departmentId = emp.department.id;
                }

                if (departmentNode != null)
                {
                    //generate empNode
                    int iIndex = emp.emp_gender == 0 ? 3 : 2;
                    AddTreeNode(UnAssignEmpTreeList.treeView1, departmentNode, emp.emp_pin.ToString(), emp.emp_Name.Fullname, emp,
                                               iIndex);
                }
            }
            if (departmentNode != null)
                departmentNode.ExpandAll();
        }

        /// <summary>
        /// Get the department nodes in the treeview
        /// </summary>
        /// <param name="treeListNodes">treeview nodes</param>
        /// <returns>department node list</returns>
        private List<TreeNode> GetDepartmentNodes(TreeNodeCollection treeListNodes)
        {
            // Children are visited before the node itself, so descendants land in the list ahead
            // of their parent; results accumulate in DepartmentNodesList, which the caller must
            // clear first.
            foreach (TreeNode node in treeListNodes)
            {
                if (node.Nodes.Count != 0)
                    GetDepartmentNodes(node.Nodes);
                if (node.Tag == null)
                    continue;
                string nodeType = node.Tag.GetType().Name;
                if (nodeType.ToUpper().Equals("Department".ToUpper()))
                {
                    DepartmentNodesList.Add(node);
                }
            }
            return DepartmentNodesList;
        }

        /// <summary>
        /// Get the checked employee nodes in the treeview
        /// </summary>
        /// <param name="treeListNodes">treeview nodes</param>
        /// <returns>checked employee list</returns>
        private List<TreeNode> GetCheckedEmpNodes(TreeNodeCollection treeListNodes)
        {
            foreach (TreeNode node in treeListNodes)
            {
                // Recursion fills the shared CheckedNodesList; the recursive return value is not
                // needed.
                if (node.Nodes.Count != 0)
                    GetCheckedEmpNodes(node.Nodes);
                if (node.Tag == null)
                    continue;
                string nodeType = node.Tag.GetType().Name;
                if (nodeType.ToUpper().Equals("Employee".ToUpper()))
                {
                    if (node.Checked)
                    {
                        CheckedNodesList.Add(node);
                    }
                }
            }
            return CheckedNodesList;
        }

        /// <summary>
        /// Update employee list
        /// </summary>
        /// <param name="operation">add or delete</param>
        /// <param name="emp">employee</param>
        private void UpdateEmpList(string operation, Employee emp)
        {
            // Moves cancel out: moving back an employee already moved this session removes them
            // from the opposite list instead of adding, so the two lists hold only net changes.
            // Adding then removing the same employee leaves both lists empty.
            if (operation == "add")
            {
                if (RemovedEmployeeList.Contains(emp))
                {
                    RemovedEmployeeList.Remove(emp);
                }
                else
                {
                    AddedEmployeeList.Add(emp);
                }
            }
            else if (operation == "delete")
            {
                if (AddedEmployeeList.Contains(emp))
                {
                    AddedEmployeeList.Remove(emp);
                }
                else
                {
                    RemovedEmployeeList.Add(emp);
                }
            }
        }

        /// <summary>
        /// check if there is pin exist before add
        /// </summary>
        /// <returns>has conflict or not</returns>
        private bool IsConflict()
        {
            // Pairwise check over added employees; pins 5, 7, 5 report a conflict at i=0, j=2.
            // Each added pin is also checked against the zone employees loaded when the tree was
            // built.
            for (int i = 0; i < AddedEmployeeList.Count; i++)
            {
                for (int j = i + 1; j < AddedEmployeeList.Count; j++)
                {
                    if (AddedEmployeeList[i].emp_pin == AddedEmployeeList[j].emp_pin)
                    {
                        XtraMessageBoxHelper.Information(string.Format(crm.GetString("SamePinInfo", ""), AddedEmployeeList[i].emp_pin));
                        return true;
                    }
                }
                // zoneEmplst reflects the zone at load time, so employees removed in this dialog
                // still count as present here.
                Employee emp = zoneEmplst.Find(a => a.emp_pin == AddedEmployeeList[i].emp_pin);
                if (emp != null)
                {
                    XtraMessageBoxHelper.Information(string.Format(crm.GetString("PinExistInfo", ""), emp.emp_pin, _zone.zoneName));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event parameter</param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel only sets DialogResult; the add and remove lists keep whatever this session
            // recorded.
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
