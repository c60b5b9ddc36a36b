/*
 * Backs a message editor for terminals: it fills the form from a stored message, validates the
 * user's input, writes it back to the message entity and persists it through MessageBLL, with
 * optional Android sync operations. Messages are either public (message type 0, one link without
 * an employee) or personal (type 1, linked to chosen employees). The class tracks recipients as a
 * net change against the stored set. AddedEmpList and RemovedEmpList are kept in step by the
 * employee dialog, and SaveMessageEntity then writes only those differences. Save copies the form
 * into _message and must run before SaveDataToDB. LoadData and AppendNewData reset the form and
 * all recipient lists first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VALLATO.Entities.Terminals;
using VALLATO.BLL.Terminal;
using VALLATO.Global.Utilities;
using VALLATO.UI.Base;
using VALLATO.UI.Interfaces;
using VALLATO.Entities;
using VALLATO.BLL.HR;
using VALLATO.Global.Core;
using VALLATO.DataSync;
using VALLATO.Global.Utilities;
using VALLATO.BLL.System;
using VALLATO.Entities.HR;
using Message = VALLATO.Entities.Terminals.Message;

namespace VALLATO.UI.Terminal
{
    public partial class MessageModule : ModuleBase, IActionBase, ICheckData
    {
        #region  変数
        /// <summary>
        /// The message being edited; null when nothing is loaded, and a fresh unsaved Message (id
        /// 0) after AppendNewData.
        /// </summary>
        private Message _message;
        /// <summary>
        /// The message that was shown before AppendNewData, so that DeleteData(cancel: true) can
        /// reload it.
        /// </summary>
        private Message HistoryMessage;
        private MessageBLL messageBLL;
        private Message2EntityBLL msg2EntityBLL;
        /// <summary>
        /// Error texts shown through errorProvider1; ReloadLanguage replaces these defaults with
        /// localized strings.
        /// </summary>
        private string shouldInput = "Must input a value";

        private string invalidValue = "Invalid Value";
        private string codeRepeat = string.Empty;
        /// <summary>
        /// Employees removed from the stored recipient set since it was loaded; SaveMessageEntity
        /// deletes their links.
        /// </summary>
        List<Employee> RemovedEmpList = new List<Employee>();
        /// <summary>
        /// Employees added to the stored recipient set since it was loaded; SaveMessageEntity
        /// creates links for them.
        /// </summary>
        List<Employee> AddedEmpList = new List<Employee>();
        /// <summary>
        /// Recipients handed to the selection dialog as its starting selection.
        /// </summary>
        List<Employee> currentEmpList = new List<Employee>();
        /// <summary>
        /// The last loaded or confirmed recipient set, used as the baseline when the dialog returns
        /// a new selection.
        /// </summary>
        List<Employee> oldEmpList = new List<Employee>();
        /// <summary>
        /// Read once when the control is built; switches date-only versus date-and-time input,
        /// validation rules and sync queueing.
        /// </summary>
        private bool isAndroid;

        #endregion

        #region  コンストラクタ
        public MessageModule()
        {
            InitializeComponent();
            messageBLL = new MessageBLL();
            msg2EntityBLL = new Message2EntityBLL();
            isAndroid = GlobaVaribles.IsAndroid;
        }

        #endregion

        #region MessageModule_Load
        /// <summary>
        /// Page loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MessageModule_Load(object sender, EventArgs e)
        {
            // Date formats are set before any value is written to the date editors.
            SetDTControlDateFormat();
            // ReloadLanguage fills the message type items, so it must run before SelectedIndex is
            // set to 0 below; that assignment raises SelectedIndexChanged, which hides the
            // recipient panel.
            ReloadLanguage();
            InitData();
            cmbMessageType.SelectedIndex = 0;
            if (!isAndroid)
            {
                // Without Android the start and end times are editable, and the sender row is
                // hidden. panel3 moves up to the sender label's position to close the gap.
                timeStart.Visible = true;
                timeEnd.Visible = true;
                lblMessageSender.Visible = false;
                txtMessageSender.Visible = false;
                panel3.Location = new System.Drawing.Point(lblMessageSender.Location.X, lblMessageSender.Location.Y);
            }
            else
            {
                // Android uses date-only input, so the date editors are widened into the space of
                // the hidden time editors.
                dateStartTime.Width = 180;
                dateEndTime.Width = 180;
            }
            
        }


        #endregion

        #region SetDTControlDateFormat
        private void SetDTControlDateFormat()
         {
           // Display format, edit format and mask all use the same global pattern, so typed and
           // shown dates match.
           dateStartTime.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
           dateStartTime.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
           dateStartTime.Properties.EditMask = GlobaVaribles.DateFormatStr;

           dateEndTime.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
           dateEndTime.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
           dateEndTime.Properties.EditMask = GlobaVaribles.DateFormatStr;
        }

        #endregion

        #region ReloadLanguage
        public void ReloadLanguage()
        {
            // Overwrites the default error texts; codeRepeat starts empty and gets its only value
            // here.
            shouldInput = crm.GetString("MsgShouldInput", "");
            codeRepeat = crm.GetString("MsgCodeRepeat", "");
            invalidValue = crm.GetString("MsgInvalidValue");

            lvMessageEmp.Columns[0].Text = crm.GetString("lvMessageEmpCloumn1", "");
            lvMessageEmp.Columns[1].Text = crm.GetString("lvMessageEmpCloumn2", "");
            // Item order defines the stored message_type: index 0 is public and index 1 is
            // personal.
            cmbMessageType.Properties.Items.Clear();
            cmbMessageType.Properties.Items.Add(crm.GetString("MsgPublicType", ""));
            cmbMessageType.Properties.Items.Add(crm.GetString("MsgPersonalType", ""));
            columnHeader1.Text = crm.GetString("StrPin");
            columnHeader2.Text = crm.GetString("StrName");
            // The sender box is disabled, but ValidateInputData still requires it to be non-empty,
            // so this default text lets validation pass.
            txtMessageSender.Text = crm.GetString("strAdmin", "Admin");
            
        }

        #endregion

        #region InitData
        /// <summary>
        /// Fills the zone combo with Zone objects, so SelectedItem can later be cast back to Zone.
        /// Zone 0 is selected when any exist.
        /// </summary>
        private void InitData()
        {
            ZoneBLL tempZoneBLL = new ZoneBLL();
            List<Zone> tempZoneList = tempZoneBLL.GetAllZone();
            foreach (Zone tempZone in tempZoneList)
            {
                cmbMessageZone.Properties.Items.Add(tempZone);
            }

            if (cmbMessageZone.Properties.Items.Count > 0)
            {
                cmbMessageZone.SelectedIndex = 0;
            }
        }

        #endregion

        #region AppendNewData
        /// <summary>
        /// 数据增加
        /// </summary>
        public bool AppendNewData()
        {
            // Keeps the current message for a later cancel, starts a new unsaved one and enables
            // type and zone, which are locked for stored messages.
            txtMessageTitle.Focus();
            HistoryMessage = _message;
            _message = new Message();
            ClearTextEditValue();
            cmbMessageType.Enabled = true;
            cmbMessageZone.Enabled = true;
            SetDefaultData();

            return true;
        }

        #endregion

        #region SetDefaultData
        private void SetDefaultData()
        {
            // A new message gets the code proposed by messageBLL.GetMaxCode and starts now.
            txtMessageCode.Text = messageBLL.GetMaxCode().ToString();
            DateTime time = DateTime.Now;
            dateStartTime.DateTime = time;
            // Without Android the end date defaults to the last day of the current month: the
            // first of the month, plus one month, minus one day. For example, any day in a 30-day
            // month gives day 30.
            if (!isAndroid) dateEndTime.DateTime = new DateTime(time.Year, time.Month, 1).AddMonths(1).AddDays(-1);
            // End time defaults to 23:59:59 of today. Save keeps only its hour and minute.
            timeEnd.Time = new DateTime(time.Year, time.Month, time.Day,23,59,59);
            cmbMessageZone.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the stored links and infers the type. Exactly one link with no employee means
        /// public. Anything else, including zero links, selects personal.
        /// </summary>
        private void LoadMessage2Entity()
        {
            _message.msgEntityList = msg2EntityBLL.GetMessage2EntityByMessage(_message.id);
            if (_message.msgEntityList.Count == 1 && _message.msgEntityList[0].employee  == null)
            {
                cmbMessageType.SelectedIndex = 0;
            }
            else
            {
                cmbMessageType.SelectedIndex = 1;
            }
            foreach (Message2Entity tempMsg2Emp in _message.msgEntityList)
            {
                if (tempMsg2Emp.employee != null)
                {
                    // Each stored recipient goes into both currentEmpList and oldEmpList, so the
                    // dialog starts from it and the diff in btnSelectEmp_Click treats it as the
                    // baseline.
                    currentEmpList.Add(tempMsg2Emp.employee);
                    oldEmpList.Add(tempMsg2Emp.employee);
                    ListViewItem item = new ListViewItem();
                    item.Text = tempMsg2Emp.employee.emp_pin.ToString();
                    item.SubItems.Add(tempMsg2Emp.employee.emp_Name.Fullname);
                    lvMessageEmp.Items.Add(item);
                }
            }
            lvMessageEmp.Update();
        }

        /// <summary>
        /// Selects the zone whose id matches the message's zone. If none matches or the message has
        /// no zone, the combo stays at -1 with no selection.
        /// </summary>
        public void LoadZone()
        {
            cmbMessageZone.SelectedIndex = -1;
            if (_message.zone != null)
            {
                for (int i = 0; i < cmbMessageZone.Properties.Items.Count; i++)
                {
                    if (((Zone)cmbMessageZone.Properties.Items[i]).id == _message.zone.id)
                    {
                        cmbMessageZone.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        #endregion

        #region LoadData
        /// <summary>
        /// Load Data
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool LoadData(object entity)
        {
            // Clearing first also empties all recipient lists, so recipients of a previously shown
            // message cannot leak into this one.
            ClearTextEditValue();

            if (entity == null)
            {
                _message = null;
                return false;
            }

            // entity must be a Message; only its id is used, and the full record is read again
            // from the database.
            int iMessageID = (entity as Message).id;

            _message = messageBLL.GetMessage(iMessageID);


            if (_message != null)
            {
                txtMessageCode.Text = _message.code.ToString();
                txtMessageTitle.Text = _message.title;
                // The date editors get the date part, and the time editors the full value, from
                // which only the time is shown.
                dateStartTime.DateTime = _message.start_time.Date;
                dateEndTime.DateTime = _message.end_time.Date;
                txtContent.Text = _message.content;
                timeStart.Time = _message.start_time;
                timeEnd.Time = _message.end_time;
                LoadZone();
                LoadMessage2Entity();
                // Type and zone cannot be changed on a stored message; they are only re-enabled by
                // AppendNewData.
                cmbMessageType.Enabled = false;
                cmbMessageZone.Enabled = false;

                CCurrentRecord.AllowDelete = true;
                return true;
            }
            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("MessageNotExist"));
                return false;
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Copies validated form values into _message, creating one if needed; it does not touch
        /// the database. Returns false and leaves _message unchanged when validation fails.
        /// </summary>
        bool Save()
        {
            // Moving focus away from the editors makes them leave edit mode before their values
            // are read.
            lblMessageType.Focus();
            if (string.IsNullOrEmpty(txtMessageCode.Text))
            {
                // A blank code is filled from messageBLL.GetMaxCode, so the code check in
                // ValidateInputData passes for it.
                txtMessageCode.Text = messageBLL.GetMaxCode().ToString();
            }
            if (ValidateInputData())
            {
                if (_message == null)
                {
                    _message = new Message();
                }

                _message.code = Convert.ToInt32(txtMessageCode.Text.Trim());
                _message.title = txtMessageTitle.Text.Trim();
                _message.employee = null;
                // The combo index is stored directly as the type (0 public, 1 personal), relying
                // on the item order set in ReloadLanguage.
                _message.message_type = cmbMessageType.SelectedIndex;
                if (isAndroid)
                {
                    // On Android the message covers whole days: a start date D begins at D
                    // 00:00:00, and an end date E ends at E plus one day minus one second, that is
                    // E 23:59:59.
                    _message.start_time = dateStartTime.DateTime.Date;
                    _message.end_time = dateEndTime.DateTime.Date.AddDays(1).AddSeconds(-1);
                }
                else
                {
                    // Only hour and minute are taken from the time editors, so an end time of
                    // 23:59:59 is saved as 23:59:00.
                    _message.start_time = dateStartTime.DateTime.Date.AddHours(timeStart.Time.Hour).AddMinutes(timeStart.Time.Minute);
                    _message.end_time = dateEndTime.DateTime.Date.AddHours(timeEnd.Time.Hour).AddMinutes(timeEnd.Time.Minute);
                }
               
                _message.content = txtContent.Text.Trim();
                _message.zone = (Zone)cmbMessageZone.SelectedItem;
                // The middle id is set once, at random over the full long range, and kept on every
                // later save of the same message.
                if (_message.middle_message_id == 0)
                {
                    _message.middle_message_id = ZKProtoCommon.Getlong(long.MinValue, long.MaxValue);
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Builds one batch of links and sync operations and passes it to BatchCreateMessage. For
        /// personal messages only the net changes are written. For public messages a single
        /// employee-less link with readed 0 is created.
        /// </summary>
        private bool SaveMessageEntity(Message message)
        {
            List<Object> entities = new List<object>();
            if (message.message_type == 1)
            {
                foreach (Employee tempEmp in AddedEmpList)
                {
                    Message2Entity tempMsgEntity = new Message2Entity() { message = message, employee = tempEmp };
                    entities.Add(tempMsgEntity);
                    if (isAndroid)
                    {
                        entities.AddRange(SyncQueue.GetIMsgEntityOpe(tempMsgEntity, new List<Zone>() { message.zone }));
                    }
                }
                foreach (Employee tempEmp in RemovedEmpList)
                {
                    Message2Entity tempMsgEntity = new Message2Entity() { message = message, employee = tempEmp };
                    // Removed links are deleted immediately, one by one, before the batch call, so
                    // a failing batch does not bring them back.
                    msg2EntityBLL.DeleteMessageEntity(tempEmp.id, message.id);
                    if (isAndroid)
                    {
                        entities.AddRange(SyncQueue.GetDMsgEntityOpe(tempMsgEntity, new List<Zone>() { message.zone }));
                    }
                }
            }
            else if (message.message_type == 0)
            {                
                Message2Entity tempMsgEntity = new Message2Entity() { message = message, employee = null, readed = 0 };
                entities.Add(tempMsgEntity);
                if (isAndroid)
                {
                    entities.AddRange(SyncQueue.GetIMsgEntityOpe(tempMsgEntity, new List<Zone>() { message.zone }));
                }
            }
            return messageBLL.BatchCreateMessage(entities);
        }

        /// <summary>
        /// A message with id 0 is created, and any other is updated. Sync queueing, entity links
        /// and logging follow only on success. Returns whether the create or update call returned
        /// Success.
        /// </summary>
        private bool SaveDataToDB(Message message)
        {
            bool success = false;
            if (message.id.Equals(0))
            {
                ErrorCode error = messageBLL.CreateMessage(message);
                success = (error == ErrorCode.Success);
                // On Android the sync entry is queued only when the create call returns
                // Success.
                if (isAndroid && success)
                {
                    SyncQueue.IMsg(message, new List<Zone>() { message.zone });
                }
                if (success)
                {
                    // After the first save, type and zone are locked, the same as for a loaded
                    // message.
                    cmbMessageType.Enabled = cmbMessageZone.Enabled = false;

                    SaveMessageEntity(message);
                    LogBLL.CreateLog("Message", "Create", string.Format(crm.GetString("logAddMessage"), message.title));
                }
            }
            else
            {
                ErrorCode error = messageBLL.UpdateMessage(message);
                success = (error == ErrorCode.Success);
                if (isAndroid && success)
                {
                    SyncQueue.UMsg(message, new List<Zone>() { message.zone });
                }
                if (success)
                {
                    LogBLL.CreateLog("Message", "Update", string.Format(crm.GetString("logUpdateMessage"), message.title));
                    // On update only personal messages have their recipient links changed; a
                    // public message keeps the link made at creation.
                    if (message.message_type == 1)
                        SaveMessageEntity(message);

                }
            }

            return success;
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <returns></returns>
        public object SaveData(out bool isNew)
        {
            isNew = false;
            if (Save())
            {
                isNew = _message.id.Equals(0);
                if (SaveDataToDB(_message))
                {
                    return _message;
                }
            }
            return null;
        }
        /// <summary>
        /// SaveNew
        /// </summary>
        /// <returns></returns>
        public object SaveNewData(out bool isNew)
        {
            isNew = _message.id.Equals(0);
            if (SaveDataToDB(_message))
            {
                return _message;
            }
            return null;
        }

        #endregion

        #region DeleteData

        /// <summary>
        /// Delete Data
        /// </summary>
        /// <returns></returns>
        public bool DeleteData(bool cancel = false)
        {
            ClearTextEditValue();
            if (cancel)
            {
                if (HistoryMessage != null)
                {
                    LoadData(HistoryMessage);
                }
                else
                {
                    _message = null;
                    CCurrentRecord.AllowDelete = false;
                }
            }
            return false;
        }

        /// <summary>
        /// Resets every editor and error mark. It also empties all four recipient lists, which ends
        /// any pending add or remove tracking.
        /// </summary>
        private void ClearTextEditValue()
        {
            errorProvider1.Clear();
            txtMessageCode.Text = string.Empty;
            txtMessageTitle.Text = string.Empty;
            dateStartTime.Text = string.Empty;
            dateEndTime.Text = string.Empty;
            txtContent.Text = string.Empty;
            timeStart.Time = DateTime.Now.Date;
            timeEnd.Time = DateTime.Now.Date;
            cmbMessageZone.SelectedIndex = 0;
            lvMessageEmp.Items.Clear();
            RemovedEmpList.Clear();
            AddedEmpList.Clear();
            oldEmpList.Clear();
            currentEmpList.Clear();
            txtMessageTitle.Focus();
        }

        #endregion

        #region Validate input data
        /// <summary>
        /// Checks run in a fixed order; the first failure marks only that control and returns
        /// false.
        /// </summary>
        private bool ValidateInputData()
        {
            errorProvider1.Clear();

            if (txtMessageCode.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtMessageCode, shouldInput);
                return false;
            }
            // The code must not be "0" and must pass RegexMatch.IsCardnumber.
            if (txtMessageCode.Text.Trim() == "0" || !RegexMatch.IsCardnumber(txtMessageCode.Text.Trim()))
            {
                errorProvider1.SetError(txtMessageCode, invalidValue);
                return false;
            }
            if (txtMessageSender.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtMessageSender, shouldInput);
                return false;
            }
            if (txtMessageTitle.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtMessageTitle, shouldInput);
                return false;
            }
            // A personal message needs at least one listed recipient; the error is shown beside
            // the select button.
            if (cmbMessageType.SelectedIndex == 1)
            {
                if (lvMessageEmp.Items.Count == 0)
                {
                    errorProvider1.SetError(btnSelectEmp, shouldInput);
                    return false;
                }
            }
            if (isAndroid)
            {
                if (dateStartTime.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(dateStartTime, shouldInput);
                    return false;
                }
                if (dateEndTime.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(dateEndTime, shouldInput);
                    return false;
                }
                // Android rejects titles and contents containing any character from
                // CommonString.InvalidInput.
                if (txtMessageTitle.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                {
                    errorProvider1.SetError(txtMessageTitle, crm.GetString("AndroidInvaliedStr"));
                    return false;
                }
                if (txtContent.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                {
                    errorProvider1.SetError(txtContent, crm.GetString("AndroidInvaliedStr"));
                    return false;
                }
                if (dateStartTime.DateTime.Date > dateEndTime.DateTime.Date)
                {
                    errorProvider1.SetError(dateEndTime, crm.GetString("DateTimeInvalid"));
                    return false;
                }
                
            }
            else
            {
                // Without Android, missing dates are reported on the time editors next to them.
                if (dateStartTime.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(timeStart, shouldInput);
                    return false;
                }
                if (dateEndTime.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(timeEnd, shouldInput);
                    return false;
                }
                // The start must come before the end. On the same date the start time must be
                // strictly earlier; equal times are rejected.
                if (dateStartTime.DateTime.Date > dateEndTime.DateTime.Date || (dateStartTime.DateTime.Date == dateEndTime.DateTime.Date && timeStart.Time >= timeEnd.Time))
                {
                    errorProvider1.SetError(timeEnd, crm.GetString("DateTimeInvalid"));
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region btnSelectEmp_Click
        private void btnSelectEmp_Click(object sender, EventArgs e)
        {
            Zone tmpZone = (Zone)cmbMessageZone.SelectedItem;
            if (tmpZone == null)
            {
                XtraMessageBoxHelper.Confirm(crm.GetString("SelectZoneFirst"));
            }
            else
            {
                // The dialog starts from currentEmpList, which holds the last confirmed
                // selection.
                FormEmployeeSelect frmSelectEmployee = new FormEmployeeSelect(currentEmpList, tmpZone);
                frmSelectEmployee.FormCaption = crm.GetString("MessageSetReceiverBox");
                frmSelectEmployee.StartPosition = FormStartPosition.CenterScreen;
                // After OK, the new selection is compared with oldEmpList to update the net change
                // lists. For example, with stored {A,B} and chosen {B,C}: Added becomes {C} and
                // Removed becomes {A}. If {A,B} is then chosen again, A is taken out of Removed
                // and C out of Added, and both end empty.
                if (frmSelectEmployee.ShowDialog() == DialogResult.OK)
                {
                    //refreshmsgEmplist
                    List<Employee> empList = new List<Employee>(frmSelectEmployee.treelistModule1.CheckedEmps);
                    MsgReciverList(empList);
                    
                    foreach (Employee emp in empList)
                    {
                        Employee sameItem1 = oldEmpList.Find(a=>a.id ==emp.id);
                        if (sameItem1 == null)
                        {
                            Employee sameItem2 = RemovedEmpList.Find(a=>a.id ==emp.id);
                            if (sameItem2 == null)
                            {
                                AddedEmpList.Add(emp);
                            }
                            else
                            {
                                // An employee removed earlier and picked again returns to the
                                // stored set, so no change is recorded.
                                RemovedEmpList.Remove(sameItem2);
                            }
                        }
                    }

                    foreach (Employee emp in oldEmpList)
                    {
                        Employee sameItem3 = empList.Find(a=>a.id ==emp.id);
                        if (sameItem3 == null)
                        {
                            Employee sameItem4 = AddedEmpList.Find(a=>a.id ==emp.id);
                            if (sameItem4 == null)
                            {
                                RemovedEmpList.Add(emp);
                            }
                            else
                            {
                                // An employee added earlier and now dropped was never stored, so
                                // the pending add is cancelled and nothing is removed.
                                AddedEmpList.Remove(sameItem4);
                            }
                        }
                    }

                    // The chosen list becomes the new baseline, and the dialog's next starting
                    // selection gets its own copy.
                    oldEmpList = empList;
                    currentEmpList = new List<Employee>(empList);
                }
            }
        }
        #endregion

        #region MsgReciverList
        /// <summary>
        /// Rebuilds the recipient list view from scratch, showing pin and full name for each
        /// employee.
        /// </summary>
        private void MsgReciverList(List<Employee> empList)
        {
            lvMessageEmp.Items.Clear();
            foreach (Employee tempEmp in empList)
            {
                ListViewItem item = new ListViewItem();
                item.Text = tempEmp.emp_pin.ToString();
                item.SubItems.Add(tempEmp.emp_Name.Fullname);
                lvMessageEmp.Items.Add(item);
            }
            lvMessageEmp.Update();
        }
        #endregion

        #region cmbMessageType_SelectedIndexChanged
        private void cmbMessageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The recipient panel is shown only for personal messages.
            if (cmbMessageType.SelectedIndex == 0)
            {
                panel1.Visible = false;
            }
            else if (cmbMessageType.SelectedIndex == 1)
            {
                panel1.Visible = true;
            }
        }
        #endregion
                
        #region txtMessageCode_KeyPress
        private void txtMessageCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (8) and enter (13) reach the code box; any other key is
            // swallowed.
            if (e.KeyChar != 8 && e.KeyChar != 13)
                if ('0' > e.KeyChar || e.KeyChar > '9')
                    e.Handled = true;
        }
        #endregion

        #region 检查用户是否修改了数据
        /// <summary>
        /// Finds unsaved edits by cloning _message, running Save to copy the form into it, and
        /// comparing the result with the clone using Message.Equals. Save writes into _message even
        /// here. If validation fails, valid becomes false and the data counts as changed. Returns
        /// false when no message is loaded.
        /// </summary>
        public bool ChangedData(out bool valid)
        {
            valid = true;

            if (_message == null)
                return false;

            Message tmpMessage = SerializationHelper.DeepClone(_message) as Message;
            if (Save())
            {
                if (tmpMessage.Equals(_message))
                {
                    return false;
                }
            }
            else
            {
                valid = false;
                return true;
            }
            return true;
        }
        #endregion

    }
}
