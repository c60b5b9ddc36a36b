/*
 * Handles fingerprint, password and card enrollment for an employee form, along with small input
 * checks such as digit-only keys, email and fax checks on leaving a field, and photo loading.
 * Fingerprints come from one of two devices picked in rdgEquipmentType: a network terminal through
 * StandaloneSDK (EnrollMode 1) or a local sensor engine, aZKFPEngX (EnrollMode 2). Clicking a
 * finger label starts enrollment when its FingersStatus is 0 and deletes the stored template when
 * it is 2. Device events then report each press and the finished template. The template is saved
 * through tempBLL, logged, queued to SyncQueue when isAndroid, and appended to
 * _employee.templateList. The shared fields curFinger, FingersStatus, position_step, Connected,
 * SensorOK and fpcHandle link these handlers, and a device must be connected or initialised before
 * the finger click does anything in non-Android mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

using VALLATO.UI.Base;
using VALLATO.UI.Interfaces;
using VALLATO.BLL.HR;
using VALLATO.BLL.Terminal;
using VALLATO.BLL.System;
using VALLATO.SDKFactory;
using VALLATO.SDKFactory.SDKS;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Entities.Constants;
using VALLATO.Global.Core;
using VALLATO.Language;
using VALLATO.ZKControl;
using System.Drawing;
using System.Collections;
using System.IO;
using VALLATO.DataSync;
namespace VALLATO.UI.HR
{
    /// <summary>
    /// <description>employee form</description>
    /// </summary>
    public partial class EmployeeModule : ModuleBase,
        IActionBase, IBatchUpdata,
        IDeleteEmpExtInfo
       ,ICheckData
    {

        #region private method
        /// <summary>
        /// Lets through only the digits 0–9, backspace (char 8) and Enter (char 13). Any other key
        /// is replaced by char 0, so the text box inserts nothing for it.
        /// </summary>
        private void Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '0') || (e.KeyChar == '1') || (e.KeyChar == '2') || (e.KeyChar == '3') || (e.KeyChar == '4') ||
                (e.KeyChar == '5') || (e.KeyChar == '6') || (e.KeyChar == '7') || (e.KeyChar == '8') || (e.KeyChar == '9') ||
                (e.KeyChar == Convert.ToChar(8)) || (e.KeyChar == Convert.ToChar(13)))
            {
                return;
            }
            else
            {
                e.KeyChar = Convert.ToChar(0);
            }
        }
        #endregion


        /// <summary>
        /// Loads a picture into picEmpPhoto, but first rejects files over 256000 bytes. For
        /// example, a 300 KB file shows MsgLargePhoto and leaves the current photo as it is.
        /// </summary>
        private void btnEmpLoadPhoto_Click(object sender, EventArgs e)
        {
            openFileDialog1.RestoreDirectory = true;
            // Clearing FileName stops the dialog from pre-filling the previously chosen file.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                String fName = openFileDialog1.FileName;
                FileInfo f = new FileInfo(fName);
                // The limit is checked against the file size on disk, not against the image's
                // pixel dimensions.
                if (f.Length > 256000)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("MsgLargePhoto"));
                }
                else
                {
                    // Image.FromFile keeps the source file open for as long as the Image object
                    // lives.
                    Image img = Image.FromFile(openFileDialog1.FileName);
                    picEmpPhoto.Image = img;
                }
            }
        }
        private void btnEmpClearPhoto_Click(object sender, EventArgs e)
        {
            picEmpPhoto.Text = string.Empty;
        }
        /// <summary>
        /// Copies the department's dept_operationmode into cmbOperationMode as a list index, so
        /// that value must be a valid index for the combo. A null selection leaves the mode
        /// unchanged.
        /// </summary>
        private void cmbEmpDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEmpDepartment.SelectedItem != null)
            {
                cmbOperationMode.SelectedIndex = ((Department)cmbEmpDepartment.SelectedItem).dept_operationmode;
            }
        }
        /// <summary>
        /// Checks the trimmed email when focus leaves the field. An empty field counts as valid.
        /// </summary>
        private void txtEmpEmail_Leave(object sender, EventArgs e)
        {
            if (txtEmpEmail.Text.Length > 0)
            {
                if (!VALLATO.Global.Utilities.RegexMatch.IsEmail(txtEmpEmail.Text.Trim()))
                {
                    errorProvider.SetError(txtEmpEmail, crm.GetString("MsgInvalidEmail"));
                }
                else
                {
                    // ErrorProvider.Clear removes every error set through this provider, including
                    // an error still showing on the fax field.
                    errorProvider.Clear();
                }
            }
            else
            {
                errorProvider.Clear();
            }
        }
        /// <summary>
        /// Works like the email check, but the fax text is passed without trimming. An empty field
        /// clears all provider errors.
        /// </summary>
        private void txtEmpFlax_Leave(object sender, EventArgs e)
        {
            if (txtEmpFlax.Text.Length > 0)
            {
                if (!VALLATO.Global.Utilities.RegexMatch.IsFax(txtEmpFlax.Text))
                {
                    errorProvider.SetError(txtEmpFlax, crm.GetString("MsgInvalidFax"));
                }
                else
                {
                    errorProvider.Clear();
                }
            }
            else
            {
                errorProvider.Clear();
            }
        }

        /// <summary>
        /// Raised by the sensor engine when its press sequence ends. On a good result it reads the
        /// template, rejects it if the cache already matches it, and otherwise saves it, caches it,
        /// marks the finger as enrolled and resets the progress bar. The engine reporting failure,
        /// a failed save and any exception all end in the shared failure block below.
        /// </summary>
        private void aZKFPEngX_OnEnroll(bool ActionResult, object ATemplate)
        {
            string TemplateStr = string.Empty;
            // Re-enables the device choice, which picEdtFinger0_Click disables when enrollment
            // starts.
            rdgEquipmentType.Enabled = true;
            progressBarControl1.Visible = false;
            bool suc = true;
            bool existed = false;
            if (ActionResult)
            {
                TemplateStr = aZKFPEngX.GetTemplateAsString();
                if (!string.IsNullOrEmpty(TemplateStr))
                {
                    int grpIndex = 0, score = 0;
                    try
                    {
                        #region Judge
                        // Identification runs only when a cache exists. A return of -1 means no
                        // match. The cache holds every DivisionFP template loaded by
                        // LoadAllTemplate, so a match against any employee's finger counts as a
                        // repeat.
                        if (fpcHandle > 0)
                            existed = (aZKFPEngX.IdentificationFromStrInFPCacheDB(fpcHandle, TemplateStr, ref grpIndex, ref score) != -1);
                        if (!existed)
                        {
                            Template tmp = new Template();
                            tmp.template_index = curFinger;
                            tmp.employee = _employee;
                            tmp.template_str = TemplateStr;
                            // DivisionFP is the same type LoadAllTemplate filters on, so this
                            // template is picked up again when the cache is rebuilt.
                            tmp.template_type = DivisionFP;
                            tmp.template_len = TemplateStr.Length;
                            tmp.effective = 1;
                            tmp.flag = (byte)TmpFlag.Finger;
                            if (tempBLL.CreateNewTemplate(tmp, true) == ErrorCode.SUCCESS)
                            {
                                LogBLL.CreateLog("Template", "Create", string.Format(crm.GetString("logEnrollFP"), _employee.emp_Name.Fullname));
                                if (isAndroid)
                                {
                                    // Only in Android mode is the new template pushed to the
                                    // employee's zones through SyncQueue.
                                    SyncQueue.ITemp(tmp, _employee.zoneList);
                                }
                                if (fpcHandle > 0)
                                {
                                    // Registers the template under tmp.id after the save.
                                    // DeleteEnrolledTmp later passes the same id to
                                    // RemoveRegTemplateFromFPCacheDB.
                                    aZKFPEngX.AddRegTemplateStrToFPCacheDB(fpcHandle, tmp.id, TemplateStr);
                                }
                                // The template is added to the in-memory list only once
                                // CreateNewTemplate has stored it.
                                if (_employee.templateList == null)
                                    _employee.templateList = new List<Template>();
                                _employee.templateList.Add(tmp);

                                // Status 2 means enrolled, so the next click on this finger goes
                                // to the delete branch.
                                FingersStatus[curFinger] = 2;
                                ChangeFingerPic(curFinger, 2);
                                position_step = 0;
                                SetControlPosition(0);
                                SetlblFPMessageStr(crm.GetString("MsgEnrollSucceed"));
                            }
                            else
                            {
                                suc = false;
                            }
                        }
                        else
                        {
                            // For a repeated finger only the picture is reset. FingersStatus keeps
                            // the value it had before enrollment, which was 0, since enrollment
                            // starts only from 0.
                            ChangeFingerPic(curFinger, 0);
                            position_step = 0;
                            SetControlPosition(0);
                            SetlblFPMessageStr(crm.GetString("MsgRepeatTemplate"));
                        }
                        #endregion
                    }
                    catch
                    {
                        // Any exception from the engine or from saving is reported with the
                        // generic enroll-failed message and is not rethrown.
                        suc = false;
                    }
                }
            }
            else
            {
                suc = false;
            }

            // Shared failure handling. If the engine reports success but returns an empty template
            // string, suc stays true, so neither the success message nor the failure message
            // appears.
            if (!suc)
            {
                ChangeFingerPic(curFinger, 0);
                position_step = 0;
                SetControlPosition(0);
                SetlblFPMessageStr(crm.GetString("MsgEnrollFailed"));
            }
            progressBarControl1.Visible = false;
        }
        /// <summary>
        /// Raised for each press while the engine is registering. A non-zero AQuality shows the
        /// poor-press message with EnrollIndex and does not move the bar. Zero shows EnrollIndex -
        /// 1 and advances position_step by one.
        /// </summary>
        private void aZKFPEngX_OnFeatureInfo(int AQuality)
        {
            if (aZKFPEngX.IsRegister)
            {
                if (AQuality != 0)
                {
                    SetlblFPMessageStr(String.Format(crm.GetString("MsgPoorPressTimes"), aZKFPEngX.EnrollIndex));
                }
                else
                {
                    SetlblFPMessageStr(String.Format(crm.GetString("MsgPressTimes"), (aZKFPEngX.EnrollIndex - 1)));
                    position_step++;
                    SetControlPosition(position_step);
                }
            }
        }

        /// <summary>
        /// Starts the sensor engine with version FingerVer, but only when it is not already Active.
        /// Selecting the sensor again after a successful start therefore does nothing.
        /// </summary>
        private void InitSensor()
        {
            int ret = 0;
            string errMsg = string.Empty;
            if (aZKFPEngX != null)
            {
                aZKFPEngX.FPEngineVersion = FingerVer;
                if (!aZKFPEngX.Active)
                {
                    try
                    {
                        // Return codes are mapped as follows: 0 is success, 1 means no driver, 2
                        // means no sensor, and -2 means no licence. Any other non-zero code ends
                        // the engine without a message.
                        ret = aZKFPEngX.InitEngine();
                        if (ret == 0)
                        {
                            aZKFPEngX.EnrollCount = EmEnrollCount;
                            // EnrollCount and the cache handle are set only on success. Other
                            // methods test fpcHandle > 0 before touching the cache.
                            fpcHandle = aZKFPEngX.CreateFPCacheDB();
                            SensorOK = true;
                        }
                        if (ret == 1) errMsg = crm.GetString("MsgNotInstalSensorDriver");
                        if (ret == 2) errMsg = crm.GetString("MsgSensorNotFound");
                        if (ret == -2) errMsg = crm.GetString("MsgNoSensorLicence");
                        if (ret != 0)
                        {
                            // Ending the engine after any non-zero code leaves it inactive, so the
                            // next selection of the sensor tries InitEngine again.
                            aZKFPEngX.EndEngine();
                        }
                    }
                    catch
                    {
                        // After an exception SensorOK keeps its previous value and only the
                        // generic init-failed message is shown.
                        errMsg = crm.GetString("MsgInitialSensorFailed");
                    }

                    // Enables fingers, resets the press counter, fills the cache, and then prompts
                    // for a finger, in that order.
                    if (SensorOK)
                    {
                        SetFingerEnable(true);
                        InitRegister();
                        LoadAllTemplate();
                        lblFPMessage.Text = crm.GetString("MsgSelectFinger");
                    }
                }
            }
            else
            {
                errMsg = crm.GetString("MsgNotInstalSensorDriver");
            }

            // At most one error message is shown, using whichever errMsg was set last.
            if (errMsg != string.Empty)
            {
                XtraMessageBoxHelper.Error(errMsg);
            }
        }

        /// <summary>
        /// Rebuilds the identification cache from every stored template. Templates with a null
        /// string or a type other than DivisionFP are left out. Nothing happens without a working
        /// sensor or a cache handle.
        /// </summary>
        private void LoadAllTemplate()
        {
            if (!SensorOK) return;
            if (fpcHandle > 0)
            {
                try
                {
                    // Freeing the old cache and creating a new one replaces fpcHandle, so entries
                    // from earlier loads or enrollments are not duplicated.
                    aZKFPEngX.FreeFPCacheDB(fpcHandle);
                    fpcHandle = aZKFPEngX.CreateFPCacheDB();

                    List<Template> listTemplate;
                    listTemplate = new List<Template>(tempBLL.GetAllTemplate());

                    for (int i = 0; i < listTemplate.Count; i++)
                        if (listTemplate[i].template_str != null)
                        {
                            if (listTemplate[i].template_type == DivisionFP)
                            {
                                aZKFPEngX.AddRegTemplateStrToFPCacheDB(fpcHandle, listTemplate[i].id, listTemplate[i].template_str);
                            }
                        }
                }
                catch
                {
                }
            }
        }


        #region connect_Net(bool Queue)
        /// <summary>
        /// Creates a StandaloneSDK for the terminal and connects. If the constructor throws, SDK is
        /// set to null and false is returned. Any Connect result greater than zero counts as
        /// connected.
        /// </summary>
        private bool connect_Net(Terminal terminal)
        {
            string strRet = string.Empty;
            try
            {
                SDK = new StandaloneSDK(terminal);
            }
            catch
            {
                SDK = null;
                return false;
            }

            int connectResult = SDK.Connect(true, true);
            bool ret = connectResult > 0;
            // The same result tells whether to show the low-password notice.
            if (connectResult == ConnectState.LOW_PASSWORD_COMPLEXITY)
            {
                XtraMessageBoxHelper.Information(crm.GetString("LowPassWord"));
            };
            if (ret)
            {
                // Events are wired only after a successful connect. OnEnrollFinger goes to the
                // string-number handler, and disconnect_Net removes these same three handlers.
                SDK.OnHIDNum += new StandaloneSDK.HIDNumEvent(OnHIDNum);
                SDK.OnEnrollFinger += new StandaloneSDK.EnrollFingerEvent(zks_OnEnrollFingerEx);
                SDK.OnFingerFeature += new StandaloneSDK.FingerFeatureEvent(zks_OnFingerFeature);
            }

            return ret;
        }

        /// <summary>
        /// Terminal press feedback. A non-zero Score is treated as a good press, which is the
        /// opposite of the sensor's AQuality test. EmEnrollIndex counts down from 3: the first good
        /// press shows 2 and leaves 2, the second shows 1 and leaves 1, and the third shows 0 and
        /// leaves 0, which wraps back to 3.
        /// </summary>
        private void zks_OnFingerFeature(int Score)
        {
            if (Score != 0)
            {
                position_step++;
                SetControlPosition(position_step);
                SetlblFPMessageStr(String.Format(crm.GetString("MsgPressTimes"), (EmEnrollIndex - 1)));
                EmEnrollIndex--;
                if (EmEnrollIndex == 0) EmEnrollIndex = 3;
            }
            else
            {
                // A zero score resets the bar to the start without changing EmEnrollIndex.
                SetControlPosition(0);
            }
        }

        /// <summary>
        /// Adapts the integer enroll number to zks_OnEnrollFingerEx. connect_Net attaches the Ex
        /// handler directly, not this one.
        /// </summary>
        private void zks_OnEnrollFinger(int EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            zks_OnEnrollFingerEx(EnrollNumber.ToString(), FingerIndex, ActionResult, TemplateLength);
        }

        /// <summary>
        /// ActionResult 0 means the terminal finished enrolling. The template is then read back
        /// from the terminal by DownNewTemplate. If that download fails, the finger returns to
        /// status 0, but MsgEnrollSucceed is still shown.
        /// </summary>
        private void zks_OnEnrollFingerEx(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            if (ActionResult.Equals(0))
            {
                if (DownNewTemplate(currentStaffCode, curFinger))
                {
                    FingersStatus[curFinger] = 2;
                    ChangeFingerPic(curFinger, 2);
                }
                else
                {
                    FingersStatus[curFinger] = 0;
                    ChangeFingerPic(curFinger, 0);
                }
                position_step = 0;
                SetControlPosition(0);
                SetlblFPMessageStr(crm.GetString("MsgEnrollSucceed"));
            }
            else
            {
                ChangeFingerPic(curFinger, 0);
                position_step = 0;
                SetControlPosition(0);
                SetlblFPMessageStr(crm.GetString("MsgEnrollFailed"));
            }
            // These helpers post to the form's thread with BeginInvoke, so they can be called from
            // device event handlers.
            ResetrdgEquipmentType(true);
            SetPrograssBarVisible(false);
        }

        /// <summary>
        /// BeginInvoke queues the change and returns immediately. It needs the form's window handle
        /// to exist.
        /// </summary>
        private void SetPrograssBarVisible(bool visible)
        {
            this.BeginInvoke((ThreadStart)delegate
            {
                progressBarControl1.Visible = visible;
            }
            );
        }

        private void ResetrdgEquipmentType(bool enable)
        {
            this.BeginInvoke((ThreadStart)delegate
            {
                rdgEquipmentType.Enabled = enable;
            }
            );
        }

        #endregion
        #region disconnect_Net()
        /// <summary>
        /// Acts only when an SDK exists and Connected is true. It unhooks the events, cancels any
        /// operation, returns the terminal to identify mode and disconnects. The SDK reference
        /// stays set, and DisconnectTerminal clears Connected.
        /// </summary>
        private void disconnect_Net()
        {
            if (SDK != null)
            {
                if (Connected)
                {
                    // Removal works with new delegate instances because delegates compare equal by
                    // target and method.
                    SDK.OnHIDNum -= new StandaloneSDK.HIDNumEvent(OnHIDNum);
                    SDK.OnEnrollFinger -= new StandaloneSDK.EnrollFingerEvent(zks_OnEnrollFingerEx);
                    SDK.OnFingerFeature -= new StandaloneSDK.FingerFeatureEvent(zks_OnFingerFeature);
                    SDK.CancelOperation();
                    SDK.StartIdentify();
                    SDK.Disconnect();
                }
            }
        }
        #endregion
        #region private void OnHIDNum(int CardNumber)
        /// <summary>
        /// A card read on the terminal switches to the first tab and puts the number into the first
        /// card field.
        /// </summary>
        private void OnHIDNum(int CardNumber)
        {
            tabEmployee.SelectedTabPageIndex = 0;
            txtEmpCardNo1.Text = CardNumber.ToString();
            txtEmpCardNo1.Focus();
        }
        #endregion

        // Presses needed for one enrollment (terminal and USB sensor).
        private const int EmEnrollCount = 3;

        // Restarts the press count and its progress bar.
        private void InitRegister()
        {
            // Sets the bar directly rather than through BeginInvoke, because InitSensor calls this
            // on the form's thread.
            position_step = 0;
            FPPositionStep(0);
        }

        private void FPPositionStep(int pos)
        {
            progressBarControl1.Position = pos;
        }

        // Terminal (EnrollMode 1) or USB sensor (EnrollMode 2); the sensor is set up when chosen.
        private void rdgEquipmentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex 0 maps to mode 1 and index 1 to mode 2. Switching back to the terminal
            // does not stop the sensor.
            EnrollMode = rdgEquipmentType.SelectedIndex + 1;
            if (EnrollMode == 2)
                InitSensor();
        }

        #region private void SetControlPosition(int pos)
        private void SetControlPosition(int pos)
        {
            this.BeginInvoke((ThreadStart)delegate //异步调用
            {
                // Runs FPPositionStep on the form's thread.
                FPPositionStep(pos);
            }
            );
        }
        #endregion
        #region private void SetlblFPMessageStr(string msg)
        private void SetlblFPMessageStr(string msg)
        {
            this.BeginInvoke((ThreadStart)delegate
            {
                // Runs on the form's thread, so device event handlers can update the label.
                lblFPMessage.Text = msg;
            }
            );
        }
        #endregion
        #region private bool DownNewTemplate(string StaffCode,int FingerID)
        /// <summary>
        /// Reads the enrolled template for StaffCode and FingerID from the terminal, saves it and
        /// adds it to templateList. An exception during the read leaves TemplateStr empty, and the
        /// method returns false. Returns true only when the save succeeds.
        /// </summary>
        private bool DownNewTemplate(string StaffCode, int FingerID)
        {
            string TemplateStr = string.Empty;
            int Valid = 1;
            int TempLen = 0;
            bool Suc = false;
            if (Connected)
            {
                try
                {
                    SDK.GetEmployeeFPTemplate(StaffCode, FingerID, out TemplateStr, out TempLen, out Valid);
                }
                catch
                { }

                if (!string.IsNullOrEmpty(TemplateStr))
                {
                    Template tmp = new Template();
                    tmp.template_index = FingerID;
                    tmp.employee = _employee;
                    tmp.template_str = TemplateStr;
                    // template_type must hold an integer string. This parse runs outside the try.
                    tmp.template_type = int.Parse(template_type);
                    tmp.template_len = TemplateStr.Length;
                    tmp.effective = 1;
                    tmp.flag = (byte)TmpFlag.Finger;
                    // Unlike the sensor path, this path does not add the saved template to the
                    // fpcHandle cache.
                    if (tempBLL.CreateNewTemplate(tmp, true) == ErrorCode.SUCCESS)
                    {
                        LogBLL.CreateLog("Template", "Create", string.Format(crm.GetString("logEnrollFP"), _employee.emp_Name.Fullname));
                        if (isAndroid)
                        {
                            SyncQueue.ITemp(tmp, _employee.zoneList);
                        }
                        if (_employee.templateList == null)
                            _employee.templateList = new List<Template>();
                        _employee.templateList.Add(tmp);
                        Suc = true;
                    }
                }
            }
            return Suc;
        }
        #endregion
        #region private void DeleteEnrolledTmp(string StaffCode,int FingerID)
        /// <summary>
        /// After confirmation, in terminal mode it first deletes the finger on the device if one is
        /// connected. It then deletes the first templateList entry whose template_index equals
        /// FingerID. If nothing matches or the delete fails, id stays 0 and that 0 is what gets
        /// passed to the cache removal.
        /// </summary>
        private void DeleteEnrolledTmp(string StaffCode, int FingerID)
        {
            if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgSureToDeleteTmp")) == DialogResult.Yes)
            {
                if (EnrollMode.Equals(1))
                {
                    if (Connected)
                    {
                        SDK.DeleteEmployeeFPTemplate(StaffCode, FingerID);
                    }
                }
                int id = 0;
                for (int i = 0, j = _employee.templateList.Count; i < j; i++)
                {
                    if (_employee.templateList[i].template_index.Equals(FingerID))
                    {
                        if (tempBLL.DeleteTemplate(_employee.templateList[i], true) == ErrorCode.SUCCESS)
                        {
                            VALLATO.BLL.System.LogBLL.CreateLog("Template", "Delete", string.Format(crm.GetString("logDeleteFP"), _employee.emp_Name.Fullname));
                            if (isAndroid)
                            {
                                SyncQueue.DTemp(_employee.templateList[i], _employee.zoneList);
                            }
                            FingersStatus[FingerID] = 0;
                            ChangeFingerPic(FingerID, 0);
                            id = _employee.templateList[i].id;
                            // Removing the entry and then breaking out of the loop keeps the loop
                            // bound j, captured before the loop, from going stale.
                            _employee.templateList.RemoveAt(i);
                            break;
                        }
                    }
                }

                // The sensor cache is updated only outside Android mode, and only when both the
                // cache handle and the engine exist.
                if (!isAndroid)
                {
                    if (fpcHandle > 0)
                    {
                        if (aZKFPEngX != null)
                        {
                            aZKFPEngX.RemoveRegTemplateFromFPCacheDB(fpcHandle, id);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Tag works as a connected flag. ConnectTerminal stores the integer 1, whose ToString
        /// gives "1", so the next click disconnects. Stored 0 leads to connecting.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (cmbMachines.SelectedIndex < 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SelectTerminal"));
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                if (btnConnect1.Tag.ToString().Equals("1"))
                {
                    DisconnectTerminal();
                }
                else
                {
                    ConnectTerminal();
                }
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// CancelEnroll runs while Connected is still true, so the cancel reaches the terminal
        /// before the link drops. Connected is cleared afterwards.
        /// </summary>
        private void DisconnectTerminal()
        {
            CancelEnroll();
            disconnect_Net();
            btnConnect1.Tag = 0;
            btnConnect1.ToolTip = crm.GetString("StringConnect");
            btnConnect1.Appearance.ImageIndex = 6;
            btnConnect1.Appearance.HoverImageIndex = 7;
            Connected = false;
            SetFingerEnable(false);
            lblFPMessage.Text = string.Empty;
        }

        /// <summary>
        /// Connects to the selected terminal. On failure it reports the terminal's TCP/IP address
        /// and leaves the button in its disconnected state.
        /// </summary>
        private void ConnectTerminal()
        {
            Terminal terminal = (Terminal)cmbMachines.SelectedItem;
            if (!connect_Net(terminal))
            {
                XtraMessageBoxHelper.Error(string.Format(canNotConnect2Terminal, terminal.terminal_tcpip));
                Connected = false;
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                SetFingerEnable(true);
                Connected = true;
                btnConnect1.Tag = 1;
                btnConnect1.ToolTip = crm.GetString("StringDisConnect");
                btnConnect1.Appearance.ImageIndex = 8;
                btnConnect1.Appearance.HoverImageIndex = 9;
                lblFPMessage.Text = crm.GetString("MsgSelectFinger");
            }
        }

        private void SetFingerEnable(bool enable)
        {
        }

        /// <summary>
        /// Resets all ten fingers, indexes 0 to 9, to status 0 and redraws them. FingersStatus must
        /// hold at least ten entries.
        /// </summary>
        private void InitialFingersStatus()
        {
            for (int i = 0; i < 10; i++)
            {
                FingersStatus[i] = 0;
                ChangeFingerPic(i, 0);
            }
        }

        #region private void LoadTemplatePic()
        /// <summary>
        /// Redraws every finger from its stored status. This replaces the temporary status-1
        /// picture shown while an enrollment was in progress.
        /// </summary>
        private void LoadTemplatePic()
        {
            for (int i = 0; i < 10; i++)
            {
                ChangeFingerPic(i, FingersStatus[i]);
            }
        }
        #endregion

        #region private void ChangeFingerPic(int FingerID, byte StatusID)
        /// <summary>
        /// Builds the resource name from status then finger, so status 2 on finger 3 gives
        /// "Finger23". It looks only among grpEnrollFinger's direct children for "picEdtFinger3".
        /// If no such control exists, nothing changes.
        /// </summary>
        private void ChangeFingerPic(int FingerID, byte StatusID)
        {
            string img_file = string.Format("Finger{0}{1}", StatusID, FingerID);

            Control[] pics = grpEnrollFinger.Controls.Find(string.Format("{0}{1}", "picEdtFinger", FingerID), false);
            if (pics.Length > 0)
            {
                DevExpress.XtraEditors.LabelControl picedt = pics[0] as DevExpress.XtraEditors.LabelControl;
                this.BeginInvoke((ThreadStart)delegate
                {
                    picedt.Image = (Image)this.Resources.GetObject(img_file);
                }
                );
            }
        }
        #endregion

        /// <summary>
        /// Shared click handler for the finger labels, with the finger index taken from the label's
        /// Tag. An empty employee number is filled from GetMaxPin before it is used as the staff
        /// code.
        /// </summary>
        private void picEdtFinger0_Click(object sender, EventArgs e)
        {
            int i = int.Parse((sender as DevExpress.XtraEditors.LabelControl).Tag.ToString());
            byte Status = FingersStatus[i];
            curFinger = i;
            if (txtEmpNumber.Text.Equals(string.Empty))
                txtEmpNumber.Text = empBLL.GetMaxPin().ToString();
            currentStaffCode = txtEmpNumber.Text.Trim();
            LoadTemplatePic();
            // Outside Android mode a terminal connection or a working sensor is required. In
            // Android mode only an enrolled finger (status 2) goes on, so only deletion is
            // possible there.
            if (!isAndroid)
            {
                if (!Connected && !SensorOK)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("MsgTerminalDisconnect"));
                    return;
                }
            }
            else if (Status != 2)
                return;
            // Status 1, meaning enrollment in progress, matches no case and the click does
            // nothing.
            switch (Status)
            {
                case 0:
                    {
                        #region Status=="0"
                        if (_employee == null)
                        {
                            _employee = new Employee();
                            _employee.emp_Name = new EmployeeName();
                        }
                        // An id of 0 marks an employee not yet saved. Templates need a saved
                        // employee.
                        if (_employee.id == 0)
                        {
                            XtraMessageBoxHelper.Error(crm.GetString("SaveEmployeeFirst"));
                        }
                        else
                        {

                            if (EnrollMode == 1)
                            {
                                // Without an SDK, break leaves the switch without starting
                                // enrollment.
                                if (this.SDK == null) { break; }

                                if (Connected)
                                {
                                    bool isSucceed = false;
                                    // Any operation already running is cancelled first. Then UI
                                    // events are pumped around a 300 ms pause before StartEnroll.
                                    // If either step fails, MsgEnrolledFinger is shown.
                                    if (SDK.CancelOperation())
                                    {
                                        System.Windows.Forms.Application.DoEvents();
                                        System.Threading.Thread.Sleep(300);
                                        System.Windows.Forms.Application.DoEvents();
                                        isSucceed = SDK.StartEnroll(currentStaffCode, i, 1);
                                    }
                                    if (isSucceed)
                                    {
                                        // 3 matches EmEnrollCount and the wrap value in
                                        // zks_OnFingerFeature.
                                        EmEnrollIndex = 3;
                                        position_step = 0;
                                        SetControlPosition(0);
                                        lblFPMessage.Text = String.Format(crm.GetString("MsgPressTimes"), EmEnrollIndex);
                                        ChangeFingerPic(i, 1);
                                        progressBarControl1.Visible = true;
                                        rdgEquipmentType.Enabled = false;
                                    }
                                    else
                                    {
                                        XtraMessageBoxHelper.Error(crm.GetString("MsgEnrolledFinger"));
                                    }
                                }
                                else
                                {
                                    lblFPMessage.Text = crm.GetString("MsgTerminalDisconnect");
                                }
                            }
                            else
                            {
                                if (SensorOK)
                                {
                                    ChangeFingerPic(i, 1);
                                    position_step = 0;
                                    SetControlPosition(0);
                                    EmEnrollIndex = 3;
                                    lblFPMessage.Text = String.Format(crm.GetString("MsgPressTimes"), EmEnrollIndex);
                                    rdgEquipmentType.Enabled = false;
                                    rdgEquipmentType.Enabled = false;
                                    // Sensor enrollment proceeds through aZKFPEngX_OnFeatureInfo
                                    // for each press and aZKFPEngX_OnEnroll at the end.
                                    aZKFPEngX.BeginEnroll();
                                    progressBarControl1.Visible = true;
                                }
                            }
                        }
                        #endregion
                        break;
                    }
                case 2:
                    {
                        // Deleting asks for confirmation inside DeleteEnrolledTmp.
                        DeleteEnrolledTmp(currentStaffCode, i);
                        break;
                    }
            }
        }

        #region private void CancelEnroll()
        /// <summary>
        /// Stops the running enrollment on whichever device the current mode uses. The UI is reset
        /// only when a terminal is connected or the sensor is ready.
        /// </summary>
        private void CancelEnroll()
        {
            if (EnrollMode == 1)
            {
                if (Connected)
                {
                    if (SDK != null)
                    {
                        SDK.CancelOperation();
                        // Returns the terminal to identify mode after the cancel, the same pair of
                        // calls disconnect_Net uses.
                        SDK.StartIdentify();
                    }
                }
            }
            else
            {
                if (SensorOK)
                {
                    aZKFPEngX.CancelEnroll();
                }
            }
            if (Connected || SensorOK)
            {
                rdgEquipmentType.Enabled = true;
                progressBarControl1.Visible = false;
                position_step = 0;
                SetControlPosition(0);
                lblFPMessage.Text = crm.GetString("MsgSelectFinger");
                // Redrawing from FingersStatus clears the in-progress picture of the cancelled
                // finger.
                LoadTemplatePic();
            }
        }
        #endregion

        private void EmployeeModelCancelEnroll_Click(object sender, EventArgs e)
        {
            CancelEnroll();
        }
        private void cmbMachines_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing terminal drops the current connection, and the new terminal must be
            // connected with the button.
            if (Connected)
            {
                DisconnectTerminal();
            }
        }
        /// <summary>
        /// Creates or updates the first password (template_index 0) through the ModifyVerification
        /// dialog in mode 1, passing it the second password's string. The text box shows pwd_str
        /// instead of the value.
        /// </summary>
        private void txtEmpPwd1_Click(object sender, EventArgs e)
        {
            string Template_str = string.Empty;
             if (pwd2 != null)
             {
                 Template_str = pwd2.template_str;
             }
            ModifyVerification frm = new ModifyVerification(1, Template_str, _employee);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                    if (pwd1 == null)//没有密码
                    {
                        pwd1 = new Template();
                        pwd1.template_str = frm.GetInputStr();
                        pwd1.template_index = 0; //临时密码索引为零
                        pwd1.flag = (byte)TmpFlag.Pwd;
                        pwd1.employee = _employee;
                        pwd1.action_group= 1;
                        if (tempBLL.CreateNewTemplate(pwd1, true) == ErrorCode.SUCCESS)
                        {
                            // Creation syncs through SyncQueue.ITemp without the isAndroid check
                            // used on the fingerprint paths.
                            SyncQueue.ITemp(pwd1, _employee.zoneList);
                            txtEmpPwd1.Text = pwd_str;
                            btnDeletePwd1.Visible = true;
                            XtraMessageBoxHelper.Information(addSuccess);
                        }
                        else
                        {
                            pwd1 = null;
                            XtraMessageBoxHelper.Error(addFailed);
                        }
                    }
                    else
                    {
                        // The previous string is kept so a failed update can restore pwd1 to the
                        // stored value.
                        string bak = pwd1.template_str;
                        pwd1.template_str = frm.GetInputStr();
                        if (tempBLL.UpdateTemplate(pwd1, true) == ErrorCode.SUCCESS)
                        {
                            #region 验证和同步
                            // Updates sync differently from creation: SyncQueue.GetUTempOpe builds
                            // the operations and empBLL.BatchCreateEmployee runs them.
                            empBLL.BatchCreateEmployee(SyncQueue.GetUTempOpe(pwd1, _employee.zoneList));
                            XtraMessageBoxHelper.Information(updateSuccess);
                            #endregion
                        }
                        else
                        {
                            pwd1.template_str = bak;
                            XtraMessageBoxHelper.Error(updateFailed);
                        }
                    }
            }
        }
        /// <summary>
        /// Handles the second password in the same way as the first, using template_index 1 and
        /// passing pwd1's string to the dialog.
        /// </summary>
        private void txtEmpPwd2_Click(object sender, EventArgs e)
        {
            string Template_str = string.Empty;
            if (pwd1 != null)
            {
                Template_str = pwd1.template_str;
            }
            ModifyVerification frm = new ModifyVerification(1, Template_str, _employee);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                    if (pwd2 == null)//没有密码
                    {
                        pwd2 = new Template();
                        pwd2.template_str = frm.GetInputStr();
                        pwd2.template_index = 1;
                        pwd2.flag = (byte)TmpFlag.Pwd;
                        pwd2.employee = _employee;
                        pwd2.action_group = 1; 
                        if (tempBLL.CreateNewTemplate(pwd2, true) == ErrorCode.SUCCESS)
                        {
                            SyncQueue.ITemp(pwd2, _employee.zoneList);
                            txtEmpPwd2.Text = pwd_str;
                            btnDeletePwd2.Visible = true;
                            XtraMessageBoxHelper.Information(addSuccess);
                        }
                        else
                        {
                            pwd2 = null;
                            XtraMessageBoxHelper.Error(addFailed);
                        }
                    }
                    else
                    {
                        string bak = pwd2.template_str;
                        pwd2.template_str = frm.GetInputStr();
                        if (tempBLL.UpdateTemplate(pwd2, true) == ErrorCode.SUCCESS)
                        {
                            empBLL.BatchCreateEmployee(SyncQueue.GetUTempOpe(pwd2,_employee.zoneList));
                                txtEmpPwd2.Text = pwd_str;
                                XtraMessageBoxHelper.Information(updateSuccess);
                        }
                        else
                        {
                            pwd2.template_str = bak;
                            XtraMessageBoxHelper.Error(updateFailed);
                        }
                    }
            }
        }
        /// <summary>
        /// Creates or updates the first card (template_index 0, flag Card) through dialog mode 3,
        /// passing card2's string. Unlike the passwords, the field shows the actual card number.
        /// </summary>
        private void txtEmpCard1_Click(object sender, EventArgs e)
        {
            string Template_str = string.Empty;
            if (card2 != null)
            {
                Template_str = card2.template_str;
            }
            ModifyVerification frm = new ModifyVerification(3, Template_str, _employee);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                    if (card1 == null)
                    {
                        card1 = new Template();
                        card1.template_str = frm.GetInputStr();
                        card1.template_index = 0;
                        card1.flag = (byte)TmpFlag.Card;
                        card1.employee = _employee;
                        card1.action_group = 1;
                        if (tempBLL.CreateNewTemplate(card1,true) == ErrorCode.SUCCESS)
                        {
                            SyncQueue.ITemp(card1, _employee.zoneList);
                            txtEmpCardNo1.Text = card1.template_str;
                            btnDeleteCard1.Visible = true;
                            XtraMessageBoxHelper.Information(addSuccess);
                        }
                        else
                        {
                            card1 = null;
                            XtraMessageBoxHelper.Error(addFailed);
                        }
                    }
                    else
                    {
                        // On a failed update the old card number is restored in card1 and the text
                        // box is left unchanged.
                        string bak = card1.template_str;
                        card1.template_str = frm.GetInputStr();
                        if (tempBLL.UpdateTemplate(card1,true) == ErrorCode.SUCCESS)
                        {
                            #region 验证和同步
                            empBLL.BatchCreateEmployee(SyncQueue.GetUTempOpe(card1, _employee.zoneList));
                            txtEmpCardNo1.Text = card1.template_str;
                            XtraMessageBoxHelper.Information(updateSuccess);
                            #endregion
                        }
                        else
                        {
                            card1.template_str = bak;
                            XtraMessageBoxHelper.Error(updateFailed);
                        }
                    }
            }
        }

    }
}
