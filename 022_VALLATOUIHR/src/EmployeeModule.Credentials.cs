/*
 * Manages one employee's credential records (two card slots and two password slots), photo
 * capture, numeric-only employee number entry, bulk clearing of fingerprint, card, password or
 * face data, and the check-then-save cycle for the employee record. The shared state is _employee
 * plus the card1, card2, pwd1 and pwd2 fields, each holding the stored Template for its slot or
 * null when the slot is empty. Every credential change writes to the database first. Only after
 * that succeeds does it queue the change through SyncQueue for the employee's zoneList, update the
 * form and set the slot field, so a failed write leaves memory, screen and terminals untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.Entities.Salary;
using VALLATO.Entities.Terminals;
using VALLATO.Language;
using VALLATO.Permission;
using VALLATO.UI.Base;
using VALLATO.UI.Base.PopMessage;
using VALLATO.UI.Interfaces;
using VALLATO.ZKControl;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using VALLATO.BLL.System;
using VALLATO.DataSync;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using System.Text;

namespace VALLATO.UI.HR
{
    /// <summary>
    /// 员工模块
    /// </summary>
    public partial class EmployeeModule : ModuleBase, IActionBase, IBatchUpdata, IDeleteEmpExtInfo, ICheckData
    {
        #region 临时数据
        // 卡1
        private Template card1;
        // 卡2
        private Template card2;

        /// <summary>
        /// 卡2的点击
        /// </summary>
        private void txtEmpCard2_Click(object sender, EventArgs e)
        {
            // The first card's value, or an empty string when slot 1 is empty, is passed to the
            // dialog together with the mode argument 3.
            string str = string.Empty;
            if (card1 != null)
            {
                str = card1.template_str;
            }
            ModifyVerification mv = new ModifyVerification(3, str, _employee);
            mv.StartPosition = FormStartPosition.CenterScreen;
            if (mv.ShowDialog() == DialogResult.OK)
            {
                // A null card2 means slot 2 has no stored record, so the input is inserted;
                // otherwise the existing record is updated in place.
                if (card2 == null)
                {
                    card2 = new Template()
                    {
                        template_str = mv.GetInputStr(),
                        template_index = 1,
                        flag = (int)TemplateType.Card,
                        employee = _employee,
                        action_group = 1
                    };
                    // ErrorCode.SUCCESS (what the BLLs return) means success here and throughout this
                    // file. The template is queued for the terminals only after the database
                    // insert succeeds.
                    if (tempBLL.CreateNewTemplate(card2, true) == ErrorCode.SUCCESS)
                    {
                        // The new template is queued as an insert for each zone the employee
                        // belongs to, so terminals receive it.
                        SyncQueue.ITemp(card2, _employee.zoneList);
                        txtEmpCardNo2.Text = card2.template_str;
                        btnDeleteCard2.Visible = true;
                        XtraMessageBoxHelper.Information(addSuccess);
                    }
                    else
                    {
                        // card2 goes back to null so the next click tries an insert again instead
                        // of updating a record that was never stored.
                        card2 = null;
                        XtraMessageBoxHelper.Error(addFailed);
                    }
                }
                else
                {
                    // The previous value is kept so it can be restored if the update fails, which
                    // keeps card2 equal to what the database holds.
                    string oldName = card2.template_str;
                    card2.template_str = mv.GetInputStr();
                    if (tempBLL.UpdateTemplate(card2, true) == ErrorCode.SUCCESS)
                    {
                        // The update path, unlike the insert path, passes the operations built by
                        // GetUTempOpe to empBLL.BatchCreateEmployee.
                        empBLL.BatchCreateEmployee(SyncQueue.GetUTempOpe(card2, _employee.zoneList));
                        txtEmpCardNo2.Text = card2.template_str;
                        XtraMessageBoxHelper.Information(updateSuccess);
                    }
                    else
                    {
                        card2.template_str = oldName;
                        XtraMessageBoxHelper.Error(updateFailed);
                    }
                }
            }
        }
        /// <summary>
        /// 删除密码1
        /// </summary>
        private void btnDeletePwd1_Click(object sender, EventArgs e)
        {
            // When the user confirms, the database delete runs first. If it fails, nothing else
            // changes and no message is shown.
            if (XtraMessageBoxHelper.Confirm(crm.GetString("DeletePwdInfo", "")) == DialogResult.Yes)
            {
                if (tempBLL.DeleteTemplate(pwd1, true) == ErrorCode.SUCCESS)
                {
                    _employee.templateList.Remove(pwd1);
                    SyncQueue.DTemp(pwd1, _employee.zoneList);
                    txtEmpPwd1.Text = string.Empty;
                    btnDeletePwd1.Visible = false;
                    // pwd1 is cleared only after DTemp has been given the template; clearing it
                    // first would queue a delete for null.
                    pwd1 = null;
                }
            }
        }

        /// <summary>
        /// 删除密码2
        /// </summary>
        private void btnDeletePwd2_Click(object sender, EventArgs e)
        {
            // Works the same way as deleting password 1, but for the pwd2 slot and its controls.
            if (XtraMessageBoxHelper.Confirm(crm.GetString("DeletePwdInfo", "")) == DialogResult.Yes)
            {
                if (tempBLL.DeleteTemplate(pwd2, true) == ErrorCode.SUCCESS)
                {
                    _employee.templateList.Remove(pwd2);
                    SyncQueue.DTemp(pwd2, _employee.zoneList);
                    txtEmpPwd2.Text = string.Empty;
                    btnDeletePwd2.Visible = false;
                    pwd2 = null;
                }
            }
        }

        /// <summary>
        /// 删除卡1
        /// </summary>
        private void btnDeleteCard1_Click(object sender, EventArgs e)
        {
            // Same confirm, delete, unqueue and clear sequence, applied to card slot 1.
            if (XtraMessageBoxHelper.Confirm(crm.GetString("DeleteCardInfo", "")) == DialogResult.Yes)
            {
                if (tempBLL.DeleteTemplate(card1, true) == ErrorCode.SUCCESS)
                {
                    _employee.templateList.Remove(card1);
                    SyncQueue.DTemp(card1, _employee.zoneList);
                    txtEmpCardNo1.Text = string.Empty;
                    btnDeleteCard1.Visible = false;
                    card1 = null;
                }
            }
        }

        /// <summary>
        /// 删除卡2
        /// </summary>
        private void btnDeleteCard2_Click(object sender, EventArgs e)
        {
            // Same sequence for card slot 2. Afterward card2 is null, so the next click on the
            // card 2 field inserts a fresh record.
            if (XtraMessageBoxHelper.Confirm(crm.GetString("DeleteCardInfo", "")) == DialogResult.Yes)
            {
                if (tempBLL.DeleteTemplate(card2, true) == ErrorCode.SUCCESS)
                {
                    _employee.templateList.Remove(card2);
                    SyncQueue.DTemp(card2, _employee.zoneList);
                    txtEmpCardNo2.Text = string.Empty;
                    btnDeleteCard2.Visible = false;
                    card2 = null;
                }
            }
        }
        #endregion

        #region 照片
        /// <summary>
        /// 拍照事件
        /// </summary>
        private void btnCamera_Click(object sender, EventArgs e)
        {
            // The picture box changes only when the capture dialog returns OK; cancelling keeps
            // the current photo.
            FormCapture fCapture = new FormCapture();
            if (fCapture.ShowDialog() == DialogResult.OK)
            {
                picEmpPhoto.Image = fCapture.CaptureImage;
            }
        }
        #endregion

        #region 工号只能输入数字
        private void txtEmpNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) and Enter (13) always pass through. Any other key outside '0'..'9' is
            // swallowed by setting Handled: typing '7' reaches the box, typing 'a' or '-' does
            // not.
            if (((int)e.KeyChar != 8) && ((int)e.KeyChar != 13))
            {
                if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                {
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region 实现 IDeleteEmpExtInfo
        /// <summary>
        /// 弹出异步消息
        /// </summary>
        /// <param name="message">消息内容</param>
        /// <param name="terminal_id">设备Id</param>
        /// <param name="finished">是否完成</param>
        public void PopupMessage(string message, int terminal_id, bool finished)
        {
            // Progress messages from the background delete are forwarded to AddItem with the
            // terminal id and a completion flag.
            this.AddItem(message, terminal_id, finished);
        }
        /// <summary>
        /// 实现IDeleteEp接口
        /// </summary>
        /// <param name="emps">员工列表</param>
        /// <param name="iType">操作类型1 清除指纹，2 清除卡号， 3 清除密码， 4 清除人脸</param>
        public string DeleteEmpExtendInfo(List<Object> emps, int iType)
        {
            // retInfo is never reassigned, so both exits return an empty string.
            string retInfo = string.Empty;
            List<Employee> empList = new List<Employee>();
            // Items are converted with 'as', so an element that is not an Employee becomes a null
            // entry in empList.
            emps.ForEach(p => empList.Add(p as Employee));
            List<Zone> zones = empBLL.GetEmpsZones(empList);
            // With no zones there is nothing to send to, so the method shows an error and returns
            // before any database change.
            if (zones.Count <= 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("NoDevice", ""));
                return string.Empty;
            }
            // The delete routine reads its employees, zones, message texts and callback from these
            // static EmployeeExtend members, so they must all be set before the delegate starts.
            EmployeeExtend.zones = zones;
            EmployeeExtend.emps = empList;
            EmployeeExtend.DeleteTemplateStr = crm.GetString("DeleteTemplateStr", "");
            EmployeeExtend.BatchDeleteTemplateStr = crm.GetString("BatchDeleteTemplateStr", "");
            EmployeeExtend.ClearCardStr = crm.GetString("ClearCardStr", "");
            EmployeeExtend.BatchClearCardStr = crm.GetString("BatchClearCardStr", "");
            EmployeeExtend.ClearPasswordStr = crm.GetString("ClearPasswordStr", "");
            EmployeeExtend.BatchClearPasswordStr = crm.GetString("BatchClearPasswordStr", "");
            EmployeeExtend.connectTerminalFailed = this.canNotConnect2Terminal;
            EmployeeExtend.PopupMsg = PopupMessage;
            DoingDelete method = null;
            // iType picks both the terminal-side delegate and the matching database clear: 1
            // fingerprints, 2 card number, 3 password, 4 face.
            switch (iType)
            {
                case 1:
                    method = EmployeeExtend.DeleteFingerprint;
                    //清空数据库中指纹
                    if (empBLL.DeleteEmpsTemplate(empList, 10))
                    {
                        valFPNum.Text = "0";
                        // All ten finger images are reset to state 0 to match the zeroed
                        // fingerprint count.
                        for (int i = 0; i < 10; i++)
                        {
                            ChangeFingerPic(i, 0);
                            _employee.templateList.Clear();
                        }
                    }
                    break;
                case 2:
                    method = EmployeeExtend.EmptyCardNumber;
                    //清空数据库中卡号
                    if (empBLL.ClearEmpsPwdOrCard(empList, 0))
                    {
                        txtEmpCardNo1.Text = string.Empty;
                        _employee.emp_cardNumber = string.Empty;
                    }
                    break;
                case 3:
                    method = EmployeeExtend.ClearPassword;
                    //清空数据库中密码
                    if (empBLL.ClearEmpsPwdOrCard(empList, 1))
                    {
                        txtEmpPwd1.Text = string.Empty;
                        _employee.emp_pwd = string.Empty;
                    }
                    break;
                case 4:
                    method = EmployeeExtend.DeleteFaceTemplate;
                    //清空数据库中人脸
                    if (empBLL.DeleteEmpsTemplate(empList, 99))
                    {
                        valFaceNum.Text = "0";
                    }
                    break;
            }
            // BeginInvoke runs the terminal-side delete on a thread-pool thread and returns at
            // once. Progress comes back through PopupMsg, not through the return value.
            method.BeginInvoke(null, null);
            return retInfo;
        }
        #endregion
        #region 实现ICheckData接口
        /// <summary>
        /// 检测数据是否已经变化
        /// </summary>
        /// <returns>true 数据已变化，false 数据未变化</returns>
        public bool ChangedData(out bool valid)
        {
            valid = true;
            if (_employee == null) return false;
            // The deep copy is taken before Save so it still holds the previous state, and the
            // comparison can then detect what Save changed in _employee.
            var clone = SerializationHelper.DeepClone(this._employee) as Employee;
            // 确认新值是否合法
            if (this.Save())
            {
                // 比较主表是否有变化
                if (!clone.Equals(_employee))
                {
                    return true;
                }
            }
            else
            {
                // When Save reports invalid input, the data counts as changed but valid is false,
                // so callers can tell "unsaved" from "cannot save".
                valid = false;
                return true;
            }


            //比较设备列表是否有变动
            if (clone.zoneList.Count != _employee.zoneList.Count) return true;
            // Zones are compared by zone_ID after the count check. For example, old {1,2} and new
            // {1,3} fail on id 2 and return true, and the order of zones does not matter.
            for (int i = 0; i < clone.zoneList.Count; i++)
            {
                if (_employee.zoneList.FirstOrDefault(p => p.zone_ID == clone.zoneList[i].zone_ID) == null)
                {
                    return true;
                }
            }

            //比较薪资状况是否有变动
            if (clone.empSalaryInfo.Count != _employee.empSalaryInfo.Count) return true;
            // Only the first salary entry of each list is compared; differences in later entries
            // do not count as a change.
            if (clone.empSalaryInfo.Count > 0 && _employee.empSalaryInfo.Count > 0)
            {
                if (!clone.empSalaryInfo.First().Equals(_employee.empSalaryInfo.First()))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// 保存并返回是否成功
        /// </summary>
        /// <returns>成功返回 Employee，失败返回 null</returns>
        public object SaveNewData(out bool isNew)
        {
            isNew = false;
            // An id equal to the int default of 0 marks an employee not yet stored, which selects
            // the create path.
            if (_employee.id.Equals(default(int)))
            {
                isNew = true;
                if (empBLL.CreateEmployee(_employee, true) == ErrorCode.SUCCESS)
                {
                    LogBLL.CreateLog("Employee", "Create", string.Format(crm.GetString("logAddEmployee"), _employee.emp_Name.Fullname));
                    // Terminal sync and the validation panel are used only when isAndroid is set.
                    // A newly created employee is queued as an insert to all of its zones.
                    if (this.isAndroid)
                    {
                        pnlValidation.Enabled = true;
                        SyncQueue.IEmp(_employee, _employee.zoneList);
                    }
                    // oldPin is set to the saved pin on both paths.
                    oldPin = _employee.emp_pin;
                    // 屏蔽修改工号
                    txtEmpNumber.Enabled = false;
                    // The holiday grid is loaded only now, because the holiday records need the id
                    // assigned by the create.
                    LoadEmpHolidayInfo();
                    
                    XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed", ""));
                    return _employee;
                }
            }
            else
            {
                // When the update fails, the ErrorCode name is shown and the method falls through
                // to return null.
                ErrorCode ret = empBLL.UpdateEmployee(_employee, true);
                if (ret == ErrorCode.SUCCESS)
                {
                    if (deletedEmployeeList.Count > 0)
                    {
                        deleteEmpBLL.BatchCreateNeedDeletedEmployee(deletedEmployeeList);
                    }

                    LogBLL.CreateLog("Employee", "Update", string.Format(crm.GetString("logUpdateEmployee"), _employee.emp_Name.Fullname));

                    if (this.isAndroid)
                    {
                        // The sync splits by zone: unchanged zones get an update, while removed
                        // and added zones are handled by SaveChangeZoneQueue.
                        SyncQueue.UEmp(_employee, NoChangedZoneList);
                        SaveChangeZoneQueue();
                    }
                    EmployeeHolidayBLL empHolidayBLL = new EmployeeHolidayBLL();
                    // Pending grid edits are committed first so the DataSource list contains the
                    // values the user just typed.
                    gvVacationTakeInfo.CloseEditor();
                    gvVacationTakeInfo.UpdateCurrentRow();
                    List<EmployeeHoliday> listholiday = gvVacationTake.DataSource as List<EmployeeHoliday>;
                    if (listholiday != null)
                    {
                        foreach (EmployeeHoliday item in listholiday)
                        {
                            // Remaining days are derived before saving. For example, 10 holiday
                            // days minus 12 gives -2, so that row is skipped and not written,
                            // though its in-memory RemainingDays still changes.
                            item.RemainingDays = item.HolidayDays - item.ValiableDays;
                            if (item.RemainingDays < 0)
                            {
                                continue;
                            }
                            empHolidayBLL.UpdateEmployeeHoliday(item);
                        }
                    }
                    errorProvider.Clear();
                    txtEmpNumber.Focus();
                    oldPin = _employee.emp_pin;
                    XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed", ""));
                    return _employee;
                }
                XtraMessageBoxHelper.Error(ret.ToString());
            }
            return null;
        }

        /// <summary>
        /// Removed zones get a delete for this employee and added zones get the employee pushed to
        /// them, so terminals match the new zone list.
        /// </summary>
        private void SaveChangeZoneQueue()
        {
            SyncQueue.DEmp(_employee, DeletedZoneList);
            SyncQueue.EmployeeToZone(_employee, AddedZoneList);
        }

        private void LoadEmpHolidayInfo()
        {
            EmployeeHolidayBLL empholidayBLL = new EmployeeHolidayBLL();
            List<EmployeeHoliday> listholiday = empholidayBLL.GetAllEmployeeHoliday(_employee.id, "");
            foreach (EmployeeHoliday item in listholiday)
            {
                // Each paycode description is replaced by its translation under the key "pc_" plus
                // the description, with the raw description as fallback. For example, "X" looks up
                // "pc_X" and stays "X" if that key is missing.
                item.Paycode.pc_desc = crm.GetString("pc_" + item.Paycode.pc_desc, item.Paycode.pc_desc);
            }
            this.gvVacationTake.DataSource = listholiday;
            gvVacationTake.Refresh();
        }

        #endregion

        #region 清除资源
        /// <summary>
        /// 清除资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
