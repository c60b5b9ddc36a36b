/*
 * Loads an employee record through the business-layer objects into the editor's controls, and
 * writes the controls back into the entity when saving. LoadData clears the form, fetches the
 * employee with its zones, templates and salary rows, then fills each tab. Save first works out
 * which zones were added, removed or kept, then validates, and only then copies the general,
 * additional and salary fields into the shared _employee field. Validation reports the first
 * failing field through errorProvider and switches to its tab, with separate card, password and
 * name checks depending on isAndroid. DeleteData, ClearTextEditValue and clearEmployeeSalaryInfo
 * reset the controls to their defaults, and BatchUpdate hands a list of employees to a dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Entities.Salary;
using VALLATO.UI.Base;
using VALLATO.Global.Utilities;
using VALLATO.UI.Interfaces;
using VALLATO.BLL.HR;
using VALLATO.BLL.Terminal;
using VALLATO.Global.Core;

using SysMessageBox = System.Windows.Forms.MessageBox;
using VALLATO.BLL.System;


using VALLATO.BLL;
using VALLATO.UI;
namespace VALLATO.UI.HR
{
    public partial class EmployeeModule : VALLATO.UI.Base.ModuleBase,IActionBase, IBatchUpdata,IDeleteEmpExtInfo,ICheckData
    {
        /// <summary>
        /// Only templates flagged FingerPrinter are counted. Template type 99 counts as a face and any
        /// other type counts as a fingerprint.
        /// </summary>
        private void LoadEnrollFP()
        {
            // Both counters start at zero; if templateList is null the labels are left as
            // ClearTextEditValue set them ("0") and no template pictures are loaded.
            int FPNum = 0;
            int FaceNum = 0;
            if (_employee.templateList != null)
            {
                for (int i = 0, j = _employee.templateList.Count; i < j; i++)
                {
                    if (_employee.templateList[i].flag == (int)TemplateType.FingerPrinter)
                    {
                        if (_employee.templateList[i].template_type == 99)
                        {
                            FaceNum++;
                        }
                        else
                        {
                            // template_index is used directly as the slot in FingersStatus, so a
                            // fingerprint template's index must fall within that array's bounds.
                            int fID = _employee.templateList[i].template_index;
                            string strbuf = _employee.templateList[i].template_str;

                            if (!string.IsNullOrEmpty(strbuf))
                            {
                                // A slot is marked with status 2 only when the template data is
                                // non-empty, yet FPNum below still counts a fingerprint entry
                                // whose data is empty.
                                FingersStatus[fID] = 2;
                            }
                            FPNum++;
                        }
                    }
                }
                // For example, three FingerPrinter templates of types 0, 1 and 99 give a face
                // count of 1 and a fingerprint count of 2.
                valFaceNum.Text = FaceNum.ToString();
                valFPNum.Text = FPNum.ToString();

                // Runs after FingersStatus has been filled, so the pictures reflect the statuses
                // set in the loop above.
                LoadTemplatePic();
            }
        }

        /// <summary>
        /// Only the first salary row is shown; with no rows the controls keep the defaults from
        /// clearEmployeeSalaryInfo, such as payment type index 2.
        /// </summary>
        private void loadEmployeeSalaryInfo()
        {
            if (_employee.empSalaryInfo.Count > 0)
            {
                EmpSalaryInfo salaryInfo = _employee.empSalaryInfo.FirstOrDefault();
                rgPaymentType.SelectedIndex = salaryInfo.paymentType;
                cmbBank.Text = salaryInfo.bank;
                edtESICNumber.Text = salaryInfo.ESICNumber;
                edtPANCardNumber.Text = salaryInfo.PANCardNumber;
                edtBankACNumber.Text = salaryInfo.BankACNumber;
                edtIFSCCode.Text = salaryInfo.IFSECode;
                edtPFNumber.Text = salaryInfo.PFNumber;
                edtPFScheme.Text = salaryInfo.PFScheme;
            }
        }

        /// <summary>
        /// The salary structure editor needs a stored employee, so an unsaved record (null or id 0)
        /// gets an error message and the editor is not opened.
        /// </summary>
        private void btnSalaryStructure_Click(object sender, EventArgs e)
        {
            if (_employee == null || _employee.id == 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SaveEmployeeFirst"));
                return;
            }
            // The current employee is wrapped in a one-element list because the editor works on a
            // list of employees.
            VALLATO.UI.Salary.FrmSalaryStructureEdit.EditForEmployees(this, new List<Employee> { _employee });
        }

        /// <summary>
        /// Copies the address, contact, identity and dismissal fields of _employee into the
        /// additional-information controls; SaveAdditional reads the same controls back.
        /// </summary>
        private void LoadAdditional()
        {
            txtEmpCity.Text = _employee.emp_city;
            txtEmpState.Text = _employee.emp_state;
            cmbEmpCountry.Text = _employee.emp_country;
            txtEmpPostal.Text = _employee.emp_postal;
            txtEmpPhone.Text = _employee.emp_phone;
            txtEmpFlax.Text = _employee.emp_fax;
            txtEmpAddress.Text = _employee.emp_address;
            txtEmpEmail.Text = _employee.emp_email;
            txtECPname.Text = _employee.emp_emergencyname;
            txtECPaddress.Text = _employee.emp_emergencyaddress;
            txtECPphone1.Text = _employee.emp_emergencyphone1;
            txtECPphone2.Text = _employee.emp_emergencyphone2;
            txtEmpTitle.Text = _employee.emp_title;
            txtEmpSSN.Text = _employee.emp_ssn;
            cmbEmpGender.SelectedIndex = _employee.emp_gender;

            // A null birthday blanks the date editor instead of leaving the date of the previously
            // shown employee.
            if (_employee.emp_birthday != null)
            {
                dateEmpBirthday.DateTime = _employee.emp_birthday.Value;
            }
            else
            {
                dateEmpBirthday.Text = string.Empty;
            }

            if (_employee.emp_firedate != null)
            {
                dateEmpDismissalDate.DateTime = _employee.emp_firedate.Value;
            }
            else
            {
                dateEmpDismissalDate.Text = string.Empty;
            }
           
            txtEmpReason.Text = _employee.emp_firereason;
            txtEmpPayroll.Text = _employee.emp_payroll_id;
            txtEmpNationalID.Text = _employee.nationalID;
          
        }
        #region IActionBase 成员

        /// <summary>
        /// Resets the whole form before anything else, so a null entity or an unknown id leaves an
        /// empty editor rather than the previous record's values.
        /// </summary>
        public bool LoadData(object entity)
        {
            // ClearTextEditValue below also resets the finger statuses and cancels enrolment, so
            // these two calls run twice on each load.
            InitialFingersStatus();
            CancelEnroll();
            //清除可输入编辑框
            ClearTextEditValue();
            clearEmployeeSalaryInfo();

            if (entity == null)
            {
                _employee = null;
                return false;
            }

            // Only the id of the passed entity is used; the record is fetched again by id so the
            // form shows the stored data rather than the caller's copy.
            int emp_id = (entity as Employee).id;

            {
                // The pin box is disabled while an existing employee is displayed.
                txtEmpNumber.Enabled = false;
                //载入员工基本信息
                _employee = empBLL.GetEmployeeByID(emp_id);
                pnlValidation.Enabled = true;
                if (_employee != null)
                {
                    // Zones, templates and salary rows are attached here because LoadEnrollFP and
                    // loadEmployeeSalaryInfo below read them from _employee.
                    _employee.zoneList = zoneBLL.GetZoneByEmp(emp_id);
                    _employee.templateList = tempBLL.GetEmployeeTemplate(emp_id);
                    _employee.empSalaryInfo = empBLL.getEmployeeSalaryInfo(_employee.id);

                }
            }


            // An id with no stored employee shows an error and returns false with the form already
            // cleared.
            if (_employee == null)
            {
                XtraMessageBoxHelper.Error(crm.GetString("EmployeeNotExist"));
                return false;
            }

            LoadGeneral();
            LoadEnrollFP();
            LoadAdditional();
            loadEmployeeSalaryInfo();
            LoadEmpHolidayInfo();
            // Deleting is enabled only after a record has loaded successfully; DeleteData turns it
            // off again when a cancel finds nothing to restore.
            CCurrentRecord.AllowDelete = true;
            return true;
        }

        /// <summary>
        /// Copies the general-tab controls into _employee; called from Save only after
        /// ValidateInputData has passed.
        /// </summary>
        private void SaveGeneral()
        {
            _employee.emp_active = ckbEmpActived.Checked ? 1 : 0;

            _employee.emp_pin = txtEmpNumber.Text.Trim();
            long l = 0;
            // A numeric pin text is also stored as the numeric pin, e.g. "00123" gives 123.
            if (long.TryParse(_employee.emp_pin, out l))
            {
                _employee.pin = l;
            }
            else
            {
                //如果不是，则为最大值+1+1000000              
               _employee.pin = (empBLL.GetMaxID() + 1 + 1000000);
            }
            _employee.emp_Name.emp_firstname = txtEmpFirstName.Text;
            _employee.emp_Name.emp_lastname = txtEmpLastName.Text;
            if (cmbEmpDepartment.SelectedIndex >= 0)
                _employee.department = cmbEmpDepartment.SelectedItem as Department;
            // A hire date earlier than the smallest SQL Server datetime, as an unset editor value
            // such as DateTime.MinValue would be, is stored as null.
            if (dateHireDate.DateTime<System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                _employee.emp_hiredate = null;
            }
            else
            {
                _employee.emp_hiredate = dateHireDate.DateTime;
            }
            

            _employee.emp_photo = ImageConvertor.ToBytes(picEmpPhoto.Image);
            // No operation mode selected (-1) is saved as mode 0.
            _employee.emp_operationmode =cmbOperationMode.SelectedIndex==-1?0:cmbOperationMode.SelectedIndex;
            // The privilege is stored as the text of the selected index, so no selection is saved
            // as "-1".
            _employee.emp_privilege = cmbEmpPrivilege.SelectedIndex.ToString();
            // Password and card number are copied from the form only in the non-Android mode; in
            // Android mode they are left as they are on the entity.
            if (!isAndroid)
            {
                _employee.emp_pwd = txtEmpPwd1.Text.Trim();
                _employee.emp_cardNumber = txtEmpCardNo1.Text.Trim();
            }
            else
            {
                // middleware_id is assigned only while it is 0, so once set it stays the same
                // across later saves.
                if (_employee.middleware_id == 0)
                    _employee.middleware_id = ZKProtoCommon.Getlong(long.MinValue, long.MaxValue);
            }
        }

        /// <summary>
        /// Mirrors LoadAdditional in the other direction, trimming each text; the dates use the
        /// same SQL minimum rule as the hire date in SaveGeneral.
        /// </summary>
        private void SaveAdditional()
        {
            _employee.emp_city = txtEmpCity.Text.Trim();
            _employee.emp_state = txtEmpState.Text.Trim();
            _employee.emp_country = cmbEmpCountry.Text.Trim();
            _employee.emp_postal = txtEmpPostal.Text.Trim();
            _employee.emp_phone = txtEmpPhone.Text.Trim();
            _employee.emp_fax = txtEmpFlax.Text.Trim();
            _employee.emp_address = txtEmpAddress.Text.Trim();
            _employee.emp_email = txtEmpEmail.Text.Trim();
            _employee.emp_emergencyname = txtECPname.Text.Trim();
            _employee.emp_emergencyaddress = txtECPaddress.Text.Trim();
            _employee.emp_emergencyphone1 = txtECPphone1.Text.Trim();
            _employee.emp_emergencyphone2 = txtECPphone2.Text.Trim();
            _employee.emp_title = txtEmpTitle.Text.Trim();
            _employee.emp_ssn = txtEmpSSN.Text.Trim(); ;
            _employee.emp_gender = cmbEmpGender.SelectedIndex;

            if (dateEmpBirthday.DateTime < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                _employee.emp_birthday = null;
            }
            else
            {
                _employee.emp_birthday = dateEmpBirthday.DateTime;
            }

            if (dateEmpDismissalDate.DateTime < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                _employee.emp_firedate = null;
            }
            else
            {
                _employee.emp_firedate = dateEmpDismissalDate.DateTime;
            }
            _employee.emp_firereason = txtEmpReason.Text.Trim();
            _employee.emp_payroll_id = txtEmpPayroll.Text.Trim();
            _employee.nationalID = txtEmpNationalID.Text.Trim();

        }

        /// <summary>
        /// Picks the salary row to edit: a fresh row linked to the employee for an unsaved employee
        /// or one without rows, otherwise the first stored row, edited in place.
        /// </summary>
        private void saveEmployeeSalaryInfo()
        {
            EmpSalaryInfo empSalInfoTemp = new EmpSalaryInfo();
            if (_employee.id.Equals(0))
            {
                empSalInfoTemp = new EmpSalaryInfo(); 
                empSalInfoTemp.employee = _employee;
            }
            else if (_employee.empSalaryInfo.Count > 0)
            {
                empSalInfoTemp = _employee.empSalaryInfo.FirstOrDefault();
            }
            else
            {
                empSalInfoTemp = new EmpSalaryInfo();
                empSalInfoTemp.employee = _employee;
            }
            empSalInfoTemp.paymentType=rgPaymentType.SelectedIndex;
            empSalInfoTemp.bank = cmbBank.Text;
            empSalInfoTemp.ESICNumber = edtESICNumber.Text;
            empSalInfoTemp.PANCardNumber = edtPANCardNumber.Text;
            empSalInfoTemp.BankACNumber = edtBankACNumber.Text;
            empSalInfoTemp.IFSECode = edtIFSCCode.Text;
            empSalInfoTemp.PFNumber = edtPFNumber.Text;
            empSalInfoTemp.PFScheme = edtPFScheme.Text;
            // The list is replaced by a single-element list, so only this one row is kept on the
            // entity whatever it held before.
            _employee.empSalaryInfo = new List<EmpSalaryInfo>() { empSalInfoTemp };
        }

        /// <summary>
        /// For a new record a fresh Employee with an empty EmployeeName is created, which
        /// SaveGeneral needs for setting first and last name.
        /// </summary>
        private bool Save()
        {
            if (_employee == null || _employee.id.Equals(0))
            {
                _employee = new Employee()
                {
                    emp_Name = new EmployeeName()
                };
            }

            // Must run before ValidateInputData, which checks the pin against each zone in
            // AddedZoneList computed here.
            SaveEmployeeZone();
            // If validation fails nothing is copied from the controls and the method returns
            // false.
            if (ValidateInputData())
            {
                SaveGeneral();
                SaveAdditional();
                saveEmployeeSalaryInfo();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null with isNew false when validation fails; otherwise SaveNewData produces the
        /// result and sets isNew.
        /// </summary>
        public object SaveData(out bool isNew)
        {
            //为了保存新建的时候所有的Edit的值都能得到保存
            lblECPaddress.Focus();

            // isNew must be assigned before any return because it is an out parameter.
            isNew = false;
            if (Save())
            {
                return SaveNewData(out isNew);
            }

            return null;
        }

        /// <summary>
        /// 保存人员区域数据
        /// </summary>
        private void SaveEmployeeZone()
        {
            // The three zone lists are emptied first so that nothing from a previous save is
            // carried over.
            AddedZoneList.Clear();
            DeletedZoneList.Clear();
            NoChangedZoneList.Clear();

            //原来的列表
            _employee.zoneList = empBLL.GetEmployeeZone(_employee.id);
            // The stored zones are copied into their own list before _employee.zoneList is cleared
            // and rebuilt, so the old set survives for comparison.
            List<Zone> oldZoneList = _employee.zoneList != null ? new List<Zone>(_employee.zoneList) : new List<Zone>();

            if (_employee.zoneList != null)
            {
                _employee.zoneList.Clear();
            }
            else
            {
                _employee.zoneList = new List<Zone>();
            }

            // The new zone set is exactly the zones checked in the terminal zone list; nothing
            // checked gives an empty list.
            List<object> checkedList = cmblTerminalZone.Properties.Items.GetCheckedValues();
            if (checkedList.Count == 0)
            {
                _employee.zoneList = new List<Zone>();
            }
            else
            {
                if (_employee.zoneList != null)
                {
                    _employee.zoneList = new List<Zone>();
                }

                foreach (object obj in checkedList)
                {
                    _employee.zoneList.Add((Zone) obj);
                }
            }

            // A copy is passed on because UpdateEmployeeZone removes matched zones from it, while
            // _employee.zoneList has to keep every checked zone.
            List<Zone> newZoneList = new List<Zone>(_employee.zoneList);

            UpdateEmployeeZone(oldZoneList, newZoneList);


        }

        /// <summary>
        /// Splits the zones into unchanged, deleted and added sets using Zone.Equals; e.g. old {A,
        /// B} with checked {B, C} gives unchanged {B}, deleted {A} and added {C}.
        /// </summary>
        private void UpdateEmployeeZone(List<Zone> oldZoneList, List<Zone> newZoneList)
        {
            deletedEmployeeList.Clear();
            // With no previous zones every checked zone counts as added and nothing is deleted.
            if (oldZoneList.Count == 0)
            {
                AddedZoneList = newZoneList;
                return;
            }

            foreach (var oldZone in oldZoneList)
            {
                Zone newZone = newZoneList.Find(delegate(Zone zone) { return zone.Equals(oldZone); });

                if (newZone != null)
                {
                    // Removing the match from newZoneList means that after the loop it holds only
                    // the zones not seen before.
                    newZoneList.Remove(newZone);
                    NoChangedZoneList.Add(newZone);
                }

                // Each removed zone is recorded with the employee's pin; in Save this runs before
                // SaveGeneral, so the pin is still the value loaded for the record, not the edited
                // one.
                if (newZone == null)
                {
                    //如果原来的不在新的列表里面，说明一部分操作终端要操作数据库进行更新
                    deletedEmployeeList.Add(new NeedDeletedZoneEmployee()
                    {
                        emp_pin = _employee.emp_pin,
                        zone_id = oldZone.id
                    });
                    DeletedZoneList.Add(oldZone);
                }

                // AddedZoneList ends up pointing at the leftover newZoneList itself, not at a
                // copy.
                AddedZoneList = newZoneList;
            }

        }
        /// <summary>
        /// Always returns false; it only resets the form, and with cancel set it either reloads
        /// historyEmployee or drops the current record.
        /// </summary>
        public bool DeleteData(bool cancel = false)
        {

            //清除
            ClearTextEditValue();
            clearEmployeeSalaryInfo();
            //如果是取消则自动重绑
            if (cancel)
            {
                if (historyEmployee != null)
                {
                    //这边主要是考虑到新建人员然后删除操作，如果是真正删除肯定不会运行到这边
                    LoadData(historyEmployee);
                }
                else
                {
                    //如果删除数据时，该数据未绑定过
                    _employee = null;
                    // With nothing to reload, the record is cleared and deleting is disabled until
                    // LoadData succeeds again.
                    CCurrentRecord.AllowDelete = false;
                }
            }

            return false;
        }
        /// <summary>
        /// Reads _employee.emp_pin first, so an employee must be loaded before this is called;
        /// currentCode returns that pin in either outcome.
        /// </summary>
        public bool BatchUpdate(List<object> empList, out string currentCode)
        {
            currentCode = _employee.emp_pin;

            var frmBatch = new FrmBatchUpdateEmpInfo()
            {
                ShowInTaskbar = false,
                ShowIcon = false,
                UpdateEmployees = empList
            };

            // A log entry is written and true returned only when the dialog closes with OK; any
            // other result returns false without logging.
            if (frmBatch.ShowDialog() == DialogResult.OK)
            {
                LogBLL.CreateLog("Employee", "batchUpdate", crm.GetString("logBatchUpdateEmployee"));
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion


        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void ClearTextEditValue()
        {
            // Clearing errorProvider here removes error marks left by an earlier failed
            // validation.
            errorProvider.Clear();

            InitialFingersStatus();
            CancelEnroll();

            //清除可输入编辑框
            ckbEmpActived.Checked = true;
            txtEmpNumber.Text = string.Empty;
            txtEmpFirstName.Text = string.Empty;
            txtEmpLastName.Text = string.Empty;

            //默认部门选择
            cmbEmpDepartment.SelectedIndex = -1;
            cmbEmpPrivilege.SelectedIndex = -1;
            // The department is first cleared, then set to the first entry when the list has
            // items, so a fresh form defaults to the first department.
            if (cmbEmpDepartment.Properties.Items.Count > 0)
            { cmbEmpDepartment.SelectedIndex = 0; }

            dateHireDate.Text = string.Empty;

            #region 初始化区域
            int i = 0;
            // Every zone is unchecked, so a new record starts with an empty zone set unless the
            // user checks some.
            for (; i < this.cmblTerminalZone.Properties.Items.Count; i++)
                cmblTerminalZone.Properties.Items[i].CheckState = CheckState.Unchecked;

            #endregion

            picEmpPhoto.Image = null;

            // Operation mode is set to -1 here and to 0 at the end of the method, so the reset
            // form shows mode 0.
            cmbOperationMode.SelectedIndex = -1;
  
            txtEmpPwd1.Text = string.Empty;
            txtEmpCardNo1.Text = string.Empty;
            txtEmpPwd2.Text = string.Empty;
            txtEmpCardNo2.Text = string.Empty;

            valFaceNum.Text = "0";
            valFPNum.Text = "0";
            // The card and password delete buttons are hidden on the reset form.
            btnDeleteCard1.Visible=btnDeleteCard2.Visible =btnDeletePwd1.Visible = btnDeletePwd2.Visible = false;


            txtEmpCity.Text = string.Empty;
            txtEmpState.Text = string.Empty;
            cmbEmpCountry.Text = string.Empty;
            txtEmpPostal.Text = string.Empty;
            txtEmpPhone.Text = string.Empty;
            txtEmpFlax.Text = string.Empty;
            txtEmpAddress.Text = string.Empty;
            txtEmpEmail.Text = string.Empty;
            txtECPname.Text = string.Empty;
            txtECPaddress.Text = string.Empty;
            txtECPphone1.Text = string.Empty;
            txtECPphone2.Text = string.Empty;
            txtEmpTitle.Text = string.Empty;
            txtEmpSSN.Text = string.Empty;
            // Gender defaults to its first entry, index 0.
            cmbEmpGender.SelectedIndex = 0;
            dateEmpBirthday.Text = string.Empty;
            dateEmpDismissalDate.Text = string.Empty;
            txtEmpReason.Text = string.Empty;
            txtEmpPayroll.Text = string.Empty;
            txtEmpNationalID.Text = string.Empty;
            cmbOperationMode.SelectedIndex = 0;

        }
        /// <summary>
        /// Resets the salary controls; payment type index 2 is the default also shown for employees
        /// without salary rows.
        /// </summary>
        private void clearEmployeeSalaryInfo()
        {
            rgPaymentType.SelectedIndex = 2;
            cmbBank.SelectedIndex = -1;
            edtESICNumber.Text = string.Empty;
            edtPANCardNumber.Text = string.Empty;
            edtBankACNumber.Text = string.Empty;
            edtIFSCCode.Text = string.Empty;
            edtPFNumber.Text = string.Empty;
            edtPFScheme.Text = string.Empty;


        }
        /// <summary>
        /// 检验输入数据是否正确
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputData()
        {
            // Errors from earlier attempts are cleared, so only the first failing field is marked
            // each time.
            errorProvider.Clear();
            // Checks run in a fixed order and the first failure marks its control, switches to its
            // tab and returns false; tab 0 is used for most fields and tab 3 for fax, address,
            // email and national id.
            if (txtEmpNumber.Text.Trim() == string.Empty)
            {
                errorProvider.SetError(txtEmpNumber, shouldInput);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            else if (txtEmpNumber.Text.Trim() == "0")
            {
                errorProvider.SetError(txtEmpNumber, invalidValue);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            else if (txtEmpFirstName.Text.Trim() == string.Empty)
            {
                errorProvider.SetError(txtEmpFirstName, shouldInput);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            else if (cmbEmpDepartment.SelectedIndex == -1)
            {
                errorProvider.SetError(cmbEmpDepartment, shouldInput);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            else if (dateHireDate.Text.Trim() == string.Empty)
            {

                errorProvider.SetError(dateHireDate, shouldInput);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            else if (txtEmpCardNo1.Text.Trim() != "" && !RegexMatch.IsCardnumber(txtEmpCardNo1.Text.Trim()))
            {
                errorProvider.SetError(txtEmpCardNo1, invalidValue);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }

            try
            {
                if (txtEmpCardNo1.Text.Trim() != string.Empty)
                {
                    // The card number must also fit in a long; a value that is too large makes
                    // Convert.ToInt64 throw, which is reported as an invalid value.
                    Convert.ToInt64(txtEmpCardNo1.Text.Trim());
                }
            }
            catch
            {
                errorProvider.SetError(txtEmpCardNo1, invalidValue);
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }

            if (txtEmpEmail.Text.Trim() != string.Empty && !RegexMatch.IsEmail(txtEmpEmail.Text.Trim()))
            {


                errorProvider.SetError(txtEmpEmail, crm.GetString("MsgInvalidEmail"));
                tabEmployee.SelectedTabPageIndex = 0;
                return false;
            }
            else if (txtEmpFlax.Text.Trim() != string.Empty && !RegexMatch.IsFax(txtEmpFlax.Text.Trim()))
            {
                errorProvider.SetError(txtEmpFlax, crm.GetString("MsgInvalidFax"));
                tabEmployee.SelectedTabPageIndex = 3;
                return false;
            }
            else
            {
                bool ok = false;
                string areaName = string.Empty;
                // AddedZoneList is filled by SaveEmployeeZone before this runs; the first added
                // zone that IsExistInZone reports for this pin stops the loop and marks the pin as
                // repeated.
                foreach (Zone zone in AddedZoneList)
                {
                    if (empBLL.IsExistInZone(txtEmpNumber.Text.Trim(), zone))
                    {
                        areaName = zone.zoneName;
                        ok = true;
                        break;
                    }
                }

                if (ok)
                {
                    errorProvider.SetError(txtEmpNumber, codeRepeat);
                    tabEmployee.SelectedTabPageIndex = 0;
                    return false;
                }


                if (!isAndroid)
                {
                    // In non-Android mode the password is checked with the same card-number
                    // pattern.
                    if (txtEmpPwd1.Text.Trim() != "" && !RegexMatch.IsCardnumber(txtEmpPwd1.Text.Trim()))
                    {
                        errorProvider.SetError(txtEmpPwd1, invalidValue);
                        tabEmployee.SelectedTabPageIndex = 0;
                        return false;
                    }
                    // The pin is checked for duplicates only when it differs from oldPin, so
                    // saving an employee with its own unchanged pin passes.
                    if (oldPin != txtEmpNumber.Text.Trim())
                    {
                        if (empBLL.GetEmployeeByPin(txtEmpNumber.Text.Trim()) != null)
                        {
                            errorProvider.SetError(txtEmpNumber, codeRepeat);
                            tabEmployee.SelectedTabPageIndex = 0;
                            return false;
                        }
                    }

                    if (!string.IsNullOrEmpty(txtEmpCardNo1.Text.Trim()) && txtEmpCardNo1.Text != "0")
                    {
                        // The current employee's id is passed so that its own card number is not
                        // counted as a duplicate.
                        if (empBLL.IsCardNoExist(txtEmpCardNo1.Text.Trim(), _employee.id))
                        {
                            errorProvider.SetError(txtEmpCardNo1, crm.GetString("CardNoExist"));
                            tabEmployee.SelectedTabPageIndex = 0;
                            return false;
                        }
                    }
                }

                if (isAndroid)
                {
                    if (!string.IsNullOrEmpty(txtEmpCardNo1.Text.Trim()))
                    {
                        // In Android mode card numbers are checked through tempBLL, for both card
                        // boxes.
                        if (tempBLL.IsCardNoExist(txtEmpCardNo1.Text.Trim(), _employee.id))
                        {
                            errorProvider.SetError(txtEmpCardNo1, crm.GetString("CardNoExist"));
                            tabEmployee.SelectedTabPageIndex = 0;
                            return false;
                        }
                    }

                    if (!string.IsNullOrEmpty(txtEmpCardNo2.Text.Trim()))
                    {
                        if (tempBLL.IsCardNoExist(txtEmpCardNo2.Text.Trim(), _employee.id))
                        {
                            errorProvider.SetError(txtEmpCardNo2, crm.GetString("CardNoExist"));
                            tabEmployee.SelectedTabPageIndex = 0;
                            return false;
                        }
                    }


                    try
                    {
                        if (txtEmpCardNo2.Text.Trim() != string.Empty)
                        {
                            // The second card number must fit in an int, so e.g. "3000000000",
                            // above int.MaxValue of 2147483647, is rejected.
                            Convert.ToInt32(txtEmpCardNo2.Text.Trim());

                        }
                    }
                    catch
                    {
                        errorProvider.SetError(txtEmpCardNo2, invalidValue);
                        tabEmployee.SelectedTabPageIndex = 0;
                        return false;
                    }

                    // In Android mode the names, address, email and national id must not contain
                    // any character from CommonString.InvalidInput.
                    if (txtEmpFirstName.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                    {
                        errorProvider.SetError(txtEmpFirstName, invalidValue);
                        tabEmployee.SelectedTabPageIndex = 0;
                        return false;
                    }

                    if (txtEmpLastName.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                    {
                        errorProvider.SetError(txtEmpLastName, invalidValue);
                        tabEmployee.SelectedTabPageIndex = 0;
                        return false;
                    }
                    if (txtEmpAddress.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                    {
                        errorProvider.SetError(txtEmpAddress, invalidValue);
                        tabEmployee.SelectedTabPageIndex = 3;
                        return false;
                    }
                    if (txtEmpEmail.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                    {
                        errorProvider.SetError(txtEmpEmail, invalidValue);
                        tabEmployee.SelectedTabPageIndex = 3;
                        return false;
                    }
                    if (txtEmpNationalID.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                    {
                        errorProvider.SetError(txtEmpNationalID, invalidValue);
                        tabEmployee.SelectedTabPageIndex = 3;
                        return false;
                    }
                }
                // Reached only when no check has failed; errorProvider is then left empty.
                return true;
            }
        }

        #region//输入框事件
        private void txtEmpNumber_Leave(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// 电话号码输入有效性验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Phone_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数字及删除键，负号可以输入
            if (((e.KeyChar == 48) || (e.KeyChar == 49) || (e.KeyChar == 50) || (e.KeyChar == 51) || (e.KeyChar == 52) || (e.KeyChar == 53) || (e.KeyChar == 54) || (e.KeyChar == 55) || (e.KeyChar == 56) || (e.KeyChar == 57) || (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Back)) || (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Enter))
                || (e.KeyChar == '-')))
            {
            }
            else
            {
                // Character codes 48 to 57 are the digits '0' to '9'; besides those, only
                // backspace, Enter and '-' are left as typed, and any other key has its character
                // replaced with the code of Keys.None, which is 0.
                e.KeyChar = Convert.ToChar(System.Windows.Forms.Keys.None);
            }
        }
     
    }

    
}
