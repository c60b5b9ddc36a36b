/*
 * Edits the first company record and the department tree in one module. On load, localized texts
 * and the pay-start lists are built, the country list is filled, the save permission is applied
 * and the tree is built, and then the record is pushed into the controls. The shared `company`
 * field links SetCompanyValue, GetCompanyValue, ChangedData and SaveData. Saving validates the
 * input, copies the controls into `company`, creates the record when its id is 0 and updates it,
 * then updates the tree's company node and logs. Department add, edit and delete events from the
 * tree open FrmDepartmentEdit or call DepartmentBLL, then update the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.BLL.Terminal;
using VALLATO.Entities.HR;
using VALLATO.Entities.System;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Base;
using VALLATO.UI.Interfaces;
using VALLATO.LorriNo;

namespace VALLATO.UI.HR
{
    public partial class CompanyEdit : ModuleBase, ICheckData
    {

        #region Attribute

        /// <summary>
        /// 保存结果标记
        /// </summary>
        private bool editResult = true;

        /// <summary>
        /// 提示用户输入信息
        /// </summary>
        private string shouldInput = string.Empty;

        /// <summary>
        /// 提示用户编码已存在
        /// </summary>
        private string CodeRepeat = string.Empty;

        /// <summary>
        /// 提示用户值不正确
        /// </summary>
        private string invalidValue = @"Invalid Value";

        /// <summary>
        /// "Weekly items" 
        /// </summary>
        private List<object> weeklyItems = null;

        /// <summary>
        /// "Monthly items" 
        /// </summary>
        private List<object> monthItems = null;



        /// <summary>
        /// 公司实体
        /// </summary>
        private Company company = null;

        /// <summary>
        /// 部门树形图
        /// </summary>
        private TreeListModule treeListModule = null;

        #endregion
        /// <summary>
        /// InitializeComponent must run first because pnlTreeList does not exist before it. The
        /// department tree is then docked into that panel with checkboxes off, and its add, edit
        /// and delete events are routed to the handlers below.
        /// </summary>
        public CompanyEdit()
        {
            InitializeComponent();
            treeListModule = new TreeListModule();
            treeListModule.Parent = pnlTreeList;
            treeListModule.Dock = DockStyle.Fill;
            treeListModule.canChecked = false;
            treeListModule.AddDepartmentClick += new TreeListModule.AddDepartmentButtonClickEvent(treeListModule_AddDepartmentClick);
            treeListModule.EditDepartment += new TreeListModule.EditDepartmentButtonClickEvent(treeListModule_EditDepartmentClick);
            treeListModule.DeleteDepartmentClick += new TreeListModule.DeleteDepartmentButtonClickEvent(treeListModule_DeleteDepartmentClick);
        }

        #region Department

        /// <summary>
        /// 删除部门及其下级部门
        /// </summary>
        /// <param name="departmentIDs"></param>
        private void treeListModule_DeleteDepartmentClick(string departmentIDs)
        {
            // The database delete runs before the tree node is removed, so the tree only changes
            // after DeleteDepartment returns.
            DeleteDepartment(departmentIDs);
            treeListModule.RemoveTreeNode();
        }
        private void DeleteDepartment(string departmentIDs)
        {
            DepartmentBLL deptApp = new DepartmentBLL();
            // The count returned by the delete call is inserted into the localized log template.
            int deletenum = deptApp.DeleteMulitDepartment(departmentIDs, true);
            LogBLL.CreateLog("Department", "Delete", string.Format(crm.GetString("logDeleteDepartment"), deletenum));
        }

        private void treeListModule_AddDepartmentClick(TreeNode node)
        {
            // With no node given, the first root node is used, so the tree must have at least one
            // root here.
            if (node == null)
                node = treeListModule.treeView1.Nodes[0];
            if (node.Tag == null)
                return;
            // The parent is chosen by the runtime type name of the Tag, compared
            // case-insensitively. A Department tag makes the new department its child in the same
            // company. A Company tag makes it top-level with parent code 0. Any other tag leaves
            // both unset.
            string nodeType = node.Tag.GetType().Name;
            Department newDept = new Department();
            DepartmentBLL deptApp = new DepartmentBLL();
            // The new code is pre-filled from GetMaxCode before the dialog opens.
            newDept.dept_code = deptApp.GetMaxCode();
            if (nodeType.ToUpper().Equals("Department".ToUpper()))
            {
                newDept.dept_parentcode = (node.Tag as Department).id;
                newDept.company = (node.Tag as Department).company;
            }
            else if (nodeType.ToUpper().Equals("Company".ToUpper()))
            {
                newDept.company = node.Tag as Company;
                newDept.dept_parentcode = 0;
            }
            FrmDepartmentEdit frmDeptEdit = new FrmDepartmentEdit();
            frmDeptEdit.Department = newDept;
            if (frmDeptEdit.ShowDialog() == DialogResult.OK)
            {
                // The dialog may change the parent, so the new node goes under the node whose code
                // GetParentCode returns, searched from the first root. It becomes the selected
                // node before the tree is refreshed.
                TreeNode parentnode = treeListModule.GetDeptNode(treeListModule.treeView1.Nodes[0], frmDeptEdit.GetParentCode());
                treeListModule.treeView1.SelectedNode = treeListModule.AddTreeNode(parentnode, newDept.dept_name, newDept.dept_name, false,newDept, 1);
                treeListModule.RefreshTree();
            }
        }

        private void treeListModule_EditDepartmentClick(TreeNode node, string newName)
        {
            if (node == null)
                return;
            if (node.Tag == null)
                return;
            string nodeType = node.Tag.GetType().Name;
            // Only Department nodes can be edited; company nodes and nodes with other tags are
            // ignored.
            if (!nodeType.ToUpper().Equals("Department".ToUpper()))
                return;
            Department department = node.Tag as Department;
            FrmDepartmentEdit frmDeptEdit = new FrmDepartmentEdit();
            frmDeptEdit.Department = department;
            if (frmDeptEdit.ShowDialog() == DialogResult.OK)
            {
                TreeNode parentnode = treeListModule.GetDeptNode(treeListModule.treeView1.Nodes[0], frmDeptEdit.GetParentCode());
                // After OK, a node for the edited department is added under the parent the dialog
                // returns, which is found the same way as in the add handler.
                treeListModule.treeView1.SelectedNode = treeListModule.AddTreeNode(parentnode, department.dept_name, department.dept_name, false,department, 1);
                treeListModule.RefreshTree();
            }

        }
        #endregion

        #region Load & Save Data

        /// <summary>
        /// 准备从数据库中加载进来的公司实体
        /// </summary>
        /// <returns></returns>
        private bool LoadData()
        {
            // Only the first company is edited. When none exists, a blank Company is used, and
            // SaveData creates it when its id is 0.
            CompanyBLL companyApp = new CompanyBLL();
            company = companyApp.GetFirstCompany();
            if (company == null)
            {
                company = new Company();
            }
            SetCompanyValue();
            // Returns true on every path.
            return true;
           
        }


        /// <summary>
        /// 收集客户端数据到公司实体
        /// </summary>
        private void GetCompanyValue()
        {
            // The code is always written as "1", whatever the controls hold.
            company.cmp_code = "1";
            company.cmp_name = edtCompanyName.Text;
            company.cmp_operationmode = cbOperationMode.SelectedIndex;
            company.cmp_address1 = edtAddress1.Text;
            company.cmp_address2 = edtAddress2.Text;
            company.cmp_city = edtCity.Text;
            company.cmp_country = cbCountry.Text;
            company.cmp_email = edtEmail.Text;
            company.cmp_fax = edtFax.Text;
            company.cmp_phone = edtPhone.Text;
            company.cmp_state = edtState.Text;
            company.cmp_postal = edtPostal.Text;
            // The logo is stored as the bytes ImageConvertor produces from the editor's current
            // image.
            company.cmp_logo = ImageConvertor.ToBytes(pictureEdit1.Image);
            company.cmp_showlogoInreport = ckbShowLogo.Checked;
            company.cmp_website = edtWebsite.Text;
            company.cmp_paycycle = rgPayType.SelectedIndex;
            // The start day is stored one-based. Picking "15" in the monthly list (index 14)
            // stores 15, picking Sunday (index 0) stores 1, and no selection (index -1) stores 0.
            // SetCompanyValue subtracts 1 to reverse this.
            company.cmp_startfrom = CompanyEditCBPayStart.SelectedIndex + 1;
        }


        /// <summary>
        /// 将一个Company实体中的内容赋到界面空间上
        /// </summary>
        private void SetCompanyValue()
        {
            edtCompanyName.Text = company.cmp_name;
            cbOperationMode.SelectedIndex = company.cmp_operationmode;
            edtAddress1.Text = company.cmp_address1;
            edtAddress2.Text = company.cmp_address2;
            edtCity.Text = company.cmp_city;
            // CompanyEdit_Load fills the country list before LoadData, so the stored name can
            // match one of the combo items.
            cbCountry.Text = company.cmp_country;
            edtEmail.Text = company.cmp_email;
            edtFax.Text = company.cmp_fax;
            edtPhone.Text = company.cmp_phone;
            edtState.Text = company.cmp_state;
            edtPostal.Text = company.cmp_postal;
            edtWebsite.Text = company.cmp_website;
            pictureEdit1.Image = ImageConvertor.FromBytes(company.cmp_logo);
            ckbShowLogo.Checked = company.cmp_showlogoInreport;
            // Pay type must be set before the start index, because its change handler clears and
            // refills CompanyEditCBPayStart and selects index 0. An earlier assignment to the
            // start index would be overwritten.
            rgPayType.SelectedIndex = company.cmp_paycycle;
            CompanyEditCBPayStart.SelectedIndex = company.cmp_startfrom - 1;
        }
        #endregion
        #region SystemEvent
        /// <summary>
        /// Called once from CompanyEdit_Load. It must run before LoadData, because the pay type
        /// handler fills the start-day combo from monthItems or weeklyItems, which are built here.
        /// </summary>
        public void ReloadLanguage()
        {
            tsPayPeriod.Text = crm.GetString("CompanyEditGRPSalary.Text");
            tsGeneral.Text = crm.GetString("grpEmpBaseInfo.Text");
            shouldInput = crm.GetString("MsgShouldInput");
            CodeRepeat = crm.GetString("MsgCodeRepeat");
            invalidValue = crm.GetString("MsgInvalidValue");

            // Items are appended, not replaced, so this assumes one call per control instance.
            cbOperationMode.Properties.Items.Add(crm.GetString("OperationMode1"));
            cbOperationMode.Properties.Items.Add(crm.GetString("OperationMode2"));
            cbOperationMode.SelectedIndex = 0;
            // Appends the picture editor's size, giving for example "Logo(270*145)". This matches
            // the limit that btnLoad_Click checks.
            lblPhotoSize.Text = lblPhotoSize.Text + "(" + pictureEdit1.Width + "*" + pictureEdit1.Height + ")";
            btnClear1.ToolTip = crm.GetString("btnClear.Text");
            btnLoad1.ToolTip = crm.GetString("btnLoad.Text");
            LoadPayPeriodItems();
            // Index 0 is Sunday through index 6 Saturday, so a stored weekly start of 1 means
            // Sunday.
            weeklyItems = new List<object>();
            weeklyItems.Add(crm.GetString("Sunday"));
            weeklyItems.Add(crm.GetString("Monday"));
            weeklyItems.Add(crm.GetString("Tuesday"));
            weeklyItems.Add(crm.GetString("Wednesday"));
            weeklyItems.Add(crm.GetString("Thursday"));
            weeklyItems.Add(crm.GetString("Friday"));
            weeklyItems.Add(crm.GetString("Saturday"));
            monthItems = new List<object>();

            // Holds "1" to "31", so index i-1 holds day i.
            for (int i = 1; i <= 31; i++)
            {
                monthItems.Add(i.ToString());
            }
        }
        //初始化国家
        private void LoadCountries()
        {
            // Cleared first so a second call does not duplicate entries.
            cbCountry.Properties.Items.Clear();
            string countriesValue = Global.Utilities.TextReader.getAllCountries(Application.StartupPath + @"\Resources\EngCountries.txt");
            // The file holds comma-separated names. Each piece is added without trimming, so
            // spaces after commas stay in the item text.
            string[] countries = countriesValue.Split(',');
            for (int i = 0; i < countries.Length; i++)
            {
                cbCountry.Properties.Items.Add(countries[i]);
            }
        }
        //验证输入的数据是否合法
        private bool ValidataInputData()
        {
            //公司名称不能为空
            if (edtCompanyName.Text.Trim() == "")
            {
                // Each failure marks the failing editor and switches to tab 0, where all checked
                // editors live. The method stops at the first failure.
                errorProvider1.SetError(edtCompanyName, shouldInput);
                FrmCmpTabControl.SelectedTabPageIndex = 0;
                return false;
            }
            // Email and website are optional and are only checked when non-empty. The length test
            // is not trimmed, so a lone space is still checked as an email.
            if (edtEmail.Text.Length > 0)
            {
                if (!RegexMatch.IsEmail(edtEmail.Text))
                {
                    errorProvider1.SetError(edtEmail, crm.GetString("MsgInvalidEmail"));
                    FrmCmpTabControl.SelectedTabPageIndex = 0;
                    return false;
                }
            }

            if (edtWebsite.Text.Length > 0)
            {
                if (!RegexMatch.IsWebsite(edtWebsite.Text))
                {
                    errorProvider1.SetError(edtWebsite, crm.GetString("MsgInvalidWebsite"));
                    FrmCmpTabControl.SelectedTabPageIndex = 0;
                    return false;
                }
                else
                {
                    // Errors are cleared only when every check passes, so an earlier error icon
                    // stays visible while a later field fails.
                    errorProvider1.ClearErrors();
                    return true;
                }
            }
            else
            {
                errorProvider1.ClearErrors();
                return true;
            }
        }
        private void InitPrivilege()
        {

            // The save button is shown only if the logged-in user has the "Update" right on the
            // company edit menu entry. SaveData can still be reached through the ICheckData
            // members.
            bool hasAuth = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.EnumCompanyEdit.ToString(), "Update");
            btnSave.Visible = hasAuth;
        }

        #endregion

        #region Events
        /// <summary>
        /// 编码输入验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtCompanyCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Wired to edtPostal and edtPhone (MaxLength 6 and 11). It lets through digits,
            // backspace (8) and Enter (13), and replaces any other key with character 0.
            if (e.KeyChar == '0' || e.KeyChar == '1' ||
                e.KeyChar == '2' || e.KeyChar == '3' ||
                e.KeyChar == '4' || e.KeyChar == '5' ||
                e.KeyChar == '6' || e.KeyChar == '7' ||
                e.KeyChar == '8' || e.KeyChar == '9' ||
                e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(13))
            { }
            else
            {
                e.KeyChar = Convert.ToChar(0);
            }
        }

        /// <summary>
        /// 传真输入验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtFax_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same filter as the postal and phone handler, with '-' also allowed, for fax
            // numbers of up to 13 characters.
            if (e.KeyChar == '0' || e.KeyChar == '1' ||
                e.KeyChar == '2' || e.KeyChar == '3' ||
                e.KeyChar == '4' || e.KeyChar == '5' ||
                e.KeyChar == '6' || e.KeyChar == '7' ||
                e.KeyChar == '8' || e.KeyChar == '9' ||
                e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(13)||e.KeyChar=='-')
            { }
            else
            {
                e.KeyChar = Convert.ToChar(0);
            }
        }
      
        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.RestoreDirectory = true;
            of.Filter = "JPG(*.jpg)|*.jpg|PNG(*.png)|*.png";
            if (of.ShowDialog() == DialogResult.OK)
            {
                string fileName = of.FileName;
                // 2097152 is 2 × 1024 × 1024 bytes, so a file of 2,097,153 bytes is rejected
                // before it is opened as an image.
                if (new FileInfo(fileName).Length > 2097152) //2M B
                {
                    XtraMessageBoxHelper.Information(crm.GetString("MsgLargePhoto"));
                }
                else
                {
                    Image image = Image.FromFile(fileName);
                    // The limit equals pictureEdit1's 270×145 size. For example, a 300×100 image
                    // fails on width, while a 270×145 image is accepted.
                    if (image.Width <= 270 && image.Height <= 145)
                        pictureEdit1.Image = image;
                    else
                        XtraMessageBoxHelper.Information(crm.GetString("MsgPhotoSize", "The image's Size is invalid"));
                }
            }
        }
        /// <summary>
        /// 清除图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            pictureEdit1.Text = "";
        }

        /// <summary>
        /// 加载考勤计算周期选项
        /// </summary>
        private void LoadPayPeriodItems()
        {
            // The radio group has only one item, Monthly, so only index 0 gets a localized
            // caption.
            rgPayType.Properties.Items[0].Description = crm.GetString("lblMonthly.Text");
        }

        private void CompanyEdit_Load(object sender, EventArgs e)
        {
            // Order matters. ReloadLanguage builds the pay-start lists and LoadCountries fills the
            // country combo before LoadData pushes stored values into them.
            ReloadLanguage();

            LoadCountries();//初始化国家下拉列表
            InitPrivilege();
            treeListModule.generateTreeList(false, null);
            treeListModule.ExpandTreeView();
            treeListModule.ShowDepartmentEdit = true;
            LoadData();//加载公司信息
        }


        #endregion

        #region ICheckData 成员

        /// <summary>
        /// 保存公司信息
        /// </summary>
        /// <returns></returns>
        public object SaveData()
        {
            
            CompanyBLL companyApp = new CompanyBLL();
            // When validation fails, nothing is saved and the error provider shows the reason.
            if (ValidataInputData())
            {
               
                GetCompanyValue();
                // A new record (id 0) is created first and, when that succeeds, also passed to
                // UpdateCompany. For an existing record, editResult keeps its value from the
                // previous call, which starts as true.
                if (company.id.Equals(0))
                {
                    editResult = companyApp.CreateCompany(company) == ErrorCode.Success;
                }
                if (editResult)
                {
                    ErrorCode opResult = companyApp.UpdateCompany(company);
                    // A missing record shows a message and leaves editResult as it was, so the
                    // success steps below can still run.
                    if(opResult == ErrorCode.EditDataNotExist)
                    {
                        XtraMessageBoxHelper.Information(crm.GetString("DataNotExist"));
                        
                    }
                    else
                        editResult = (opResult == ErrorCode.Success);

                }
                // On success, the company node in the tree is updated, the change is logged and
                // the user is told.
                if (editResult)
                {
                    //更新树形列表中的公司节点
                    treeListModule.UpdateCompanyNode(company);
                    LogBLL.CreateLog("Company", "Update", crm.GetString("logUpdateCompany"));
                    XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
                }

            }
            // Returns null on every path.
            return null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        public bool ChangedData(out bool valid)
        {
            valid = true;
            // The snapshot is cloned before GetCompanyValue overwrites the shared company with the
            // control values, and the comparison uses Company.Equals. Afterwards the company field
            // keeps the control values, and valid is always true.
            Company tmpCompany = SerializationHelper.DeepClone(company) as Company;
            GetCompanyValue();
            if (tmpCompany.Equals(company))
            {
                return false;
            }
            return true;
        }

        public object SaveNewData(out bool isNew)
        {
            // Never reports a new record; it only delegates to SaveData.
            isNew = false;
            return SaveData();
        }

        #endregion

        private void CompanyEditCBPayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CompanyEditCBPayStart.Properties.Items.Clear();
            // Index 0 is the only radio item (Monthly), giving "1" to "31". Any other index uses
            // the weekday names. The selection then resets to the first entry.
            if (rgPayType.SelectedIndex == 0)
            {
                CompanyEditCBPayStart.Properties.Items.AddRange(monthItems);
            }
            else
            {
                CompanyEditCBPayStart.Properties.Items.AddRange(weeklyItems);
            }
            CompanyEditCBPayStart.SelectedIndex = 0;
        }
    }
}
