using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.Entities.Constants;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Log;
using VALLATO.Permission;
using VALLATO.SDKFactory;
using VALLATO.SDKFactory.SDKS;
using VALLATO.UI.Base;
using VALLATO.UI.Interfaces;
using Enumerable = System.Linq.Enumerable;
using ZoneBLL = VALLATO.BLL.Terminal.ZoneBLL;

namespace VALLATO.UI.Terminal
{
    public partial class TerminalModule : ModuleBase, IActionBase, ICheckData
    {
        /// <summary>
        /// Nothing is changed unless the search error code passes and the user confirms a non-empty
        /// selection; the summary message counts created and updated records separately.
        /// </summary>
        public void SearchTerminal(ISearchTerminal search)
        {

            // Count of stored terminals before the search, raised by one per created record and
            // compared with ZKLicense.limitDevices; with a limit of 50 and 48 stored, only the
            // first two new devices are created.
            int deviceQty = terminalBLL.GetAllTerminal().Count;
            ST_ErrorCode errCode = default(ST_ErrorCode);
            // errCode is filled by the search; only the two protocol errors below stop here, and
            // every other code continues to the selection dialog with the returned list.
            List<object> sdkDevices = search.SearchTerminal(out errCode);
            switch (errCode)
            {
                case ST_ErrorCode.ZKProtocolNotOpen:
                    XtraMessageBoxHelper.Error(crm.GetString("NotOpenZKProtoConnection"));
                    break;
                case ST_ErrorCode.ConnectToIPFailed:
                    XtraMessageBoxHelper.Error(crm.GetString("ConnectZKProtoFailed"));
                    break;
                default:
                    // Cancelling the dialog or confirming an empty selection returns before any
                    // database write, refresh message or log entry.
                    var serviceWindowForm = new SearchTerminalList(sdkDevices);
                    if (serviceWindowForm.ShowDialog() == DialogResult.OK)
                    {
                        // From here on only the devices the user ticked are processed, not the
                        // full search result.
                        sdkDevices = serviceWindowForm.SelectedTerminal;
                        if (sdkDevices.Count == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                    int successAmount = 0, createAmount = 0;
                    BLL.Terminal.ZoneBLL zoneBLL = new BLL.Terminal.ZoneBLL();
                    Zone defultZone = zoneBLL.GetDefaultZone();
                    // New records take number++ as their terminal number, so the first created
                    // device gets the value GetMaxNumber returned and later ones count up from it:
                    // a result of 7 gives 7, then 8.
                    int number = terminalBLL.GetMaxNumber();
                    // Holds the position of the first NUL character in the current address; it is
                    // overwritten for each device.
                    int index = -1;
                    // Each element of the list is cast to Terminal here, so an element of another
                    // type throws InvalidCastException.
                    foreach (Entities.Terminals.Terminal item in sdkDevices)
                    {
                        Entities.Terminals.Terminal temp;
                        //在android下,device自动生成IP地址和端口号 特此判断
                        if (GlobaVaribles.IsAndroid)
                        {
                            // The address text is neither checked nor trimmed on this branch; only
                            // the serial number decides whether a stored record matches.
                            temp = terminalBLL.GetTerminalBySN(item.terminal_sn);
                        }
                        else
                        {
                            // An address containing "null" is skipped entirely: the device is
                            // neither updated, created nor counted.
                            if (item.terminal_tcpip.IndexOf("null") >= 0)
                                continue;

                            index = item.terminal_tcpip.IndexOf("\0");
                            if (index > 0)
                            {
                                item.terminal_tcpip = item.terminal_tcpip.Substring(0, index);
                            }
                            temp = terminalBLL.GetTerminalByIP(item.terminal_tcpip);
                        }
                        if (temp != null)
                        {
                            // A matched record takes its name, address, policy, port and status
                            // from the search result and keeps all its other fields; only a
                            // Success result from UpdateTerminal adds to successAmount.
                            temp.terminal_name = item.terminal_tcpip;
                            temp.terminal_tcpip = item.terminal_tcpip;
                            temp.policy = item.policy;
                            temp.terminal_port = item.terminal_port;
                            temp.terminal_status = item.terminal_status;
                            successAmount += terminalBLL.UpdateTerminal(temp, true) == ErrorCode.Success ? 1 : 0;
                        }
                        else
                        {
                            // Matched records never count against the license, only new ones;
                            // deviceQty is raised before CreateTerminal, so a failed create still
                            // uses up a slot.
                            if (deviceQty < ZKLicense.limitDevices)
                            {
                                deviceQty++;
                                // A default zone is attached only off Android and only when one
                                // exists; otherwise item.zoneList stays as the search returned it.
                                if (!GlobaVaribles.IsAndroid && defultZone != null)
                                {
                                    item.zoneList = new List<Zone>() { defultZone };
                                }
                                item.terminal_name = item.terminal_tcpip;
                                item.terminal_no = number++;
                                // The access group and unlock combination are created before the
                                // terminal record and run whether or not CreateTerminal then
                                // succeeds.
                                CreateACGroup(item);
                                CreateACUnlockComb(item);
                                createAmount += terminalBLL.CreateTerminal(item, true) == ErrorCode.Success ? 1 : 0;
                            }
                            else
                            {
                                // Devices over the limit only reach the log; the user sees them in
                                // neither count of the summary message.
                                LogHelper.Error("because the license limit,can not search more device!", null);
                            }
                        }
                    }
                    // The refresh message goes out after the loop even when nothing was created or
                    // updated.
                    ObserverMidModule.SendMessage(null, "refreshTerminal");
                    // Both the log entry and the message format createAmount first and
                    // successAmount second, matching placeholders {0} and {1}.
                    LogBLL.CreateLog("Terminal", "Search", string.Format(crm.GetString("logSearchTerminal"), createAmount, successAmount));
                    XtraMessageBoxHelper.Information(string.Format(crm.GetString("downloadTerminalInfo"), createAmount, successAmount));
                    break;
            }
        }

        #region Events
        /// <summary>
        /// 读取设备通讯选项
        /// </summary>
        private void btnGetAccessOption_Click(object sender, EventArgs e)
        {
            // The sender's Name picks the option group by substring; the Communication test comes
            // first, so a name that also contains another group word takes the communication path.
            string name = ((VALLATO.ZKControl.SimpleButton2)sender).Name;
            if (_terminal == null)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SelectTerminal"));
                return;
            }

            // A new SDK object is made on each click and stored in mSdk, because the Get*Option
            // helpers read the device through that field rather than a parameter.
            mSdk = new StandaloneSDK(_terminal);
            Cursor = Cursors.WaitCursor;
            // Communication options use a connection made with different Connect flags from the
            // other option groups; either way a failed connect shows the cannot-connect error.
            if (name.IndexOf("Communication") >= 0)
            {
                //设备连接
                if (mSdk.Connect(false, false) == ConnectState.CONNECT_SUCCESS)
                {
                    try
                    {                      
                        // Any exception from the helper, such as a parse failure, shows
                        // GetOptionFailed and skips the log entry; fields already filled before
                        // the failure keep their new text.
                        GetCommOption();
                        LogBLL.CreateLog(String.Empty, string.Empty, string.Format(crm.GetString("logReadCommOption"), _terminal.terminal_name));
                      
                    }
                    catch (Exception)
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("GetOptionFailed"));
                    }
                }
                else
                {
                    XtraMessageBoxHelper.Error(string.Format(crm.GetString("CanNotConnect2Terminal"), _terminal.terminal_name));
                }
            }
            else if (mSdk.Connect(false, true) == ConnectState.CONNECT_SUCCESS)
            {
                try
                {
                    
                    if (name.IndexOf("Door") >= 0)
                    {
                        //获得门控制的选项
                        GetDoorOption();
                        LogBLL.CreateLog(String.Empty, string.Empty,  string.Format(crm.GetString("logReadDoorOption"), _terminal.terminal_name));
                        
                    }
                    else if (name.IndexOf("Wiegand") >= 0)
                    {
                        GetWiegandOption();
                        LogBLL.CreateLog(String.Empty, string.Empty, string.Format(crm.GetString("logReadWiegandOption"), _terminal.terminal_name));

                    }
                    else if (name.IndexOf("Duress") >= 0)
                    {
                        GetDuressOption();
                        LogBLL.CreateLog(String.Empty, string.Empty, string.Format(crm.GetString("logReadDuressOption"), _terminal.terminal_name));

                    }

                }
                catch
                {
                    // Convert.ToInt32 in the helpers throws FormatException on non-numeric option
                    // text, and it lands here; controls filled before that point keep the values
                    // already read.
                    XtraMessageBoxHelper.Error(crm.GetString("GetOptionFailed"));
                }
            }
            else
            {
                XtraMessageBoxHelper.Error(string.Format(crm.GetString("CanNotConnect2Terminal"),_terminal.terminal_name));
            }
            // Disconnect runs after every connect attempt, successful or not, and the cursor is
            // restored only after it.
            mSdk.Disconnect();

            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// 获得通讯选项，无需mSDK连接
        /// </summary>
        private bool GetCommOption()
        {
            // Called after Connect(false, false); the IP comes from GetDeviceIP, the device number
            // from GetDeviceInfo, and mask, gateway and COMKey from GetSystemOption. It always
            // returns true, so failures only surface as exceptions.
            int terminalNo = _terminal.terminal_no;
            string optionValue = string.Empty;
            //get terminal tcpip
            txtCommTerminalIP.Text = mSdk.GetDeviceIP();
            //get Net mask
            mSdk.GetSystemOption(terminalNo, "NetMask", out optionValue);
            txtSubnetMask.Text = optionValue;
            //get Gateway
            mSdk.GetSystemOption(terminalNo, "GATEIPAddress", out optionValue);
            txtGateway.Text = optionValue;
            //get Device Number
            txtDeviceNum.Text = mSdk.GetDeviceInfo((int)GetDeviceInfo.DEVICE_Number).ToString();
            //get communication password
            mSdk.GetSystemOption(terminalNo, "COMKey", out optionValue);
            txtPassword.Text = optionValue;
            // The IP box is switched on only after a successful read; nothing in this code
            // switches it off.
            txtCommTerminalIP.Enabled = true;
            return true;
        }

        /// <summary>
        /// 获得出门控制权限的选项值
        /// </summary>
        private bool GetDoorOption()
        {
            // Each numeric option is used directly as a combo index (sensor mode "1" selects item
            // 1); Convert.ToInt32 of a null string gives 0, while empty or non-numeric text
            // throws.
            int terminalNo = _terminal.terminal_no;
            string optionValue = string.Empty;
            //get door open time
            mSdk.GetSystemOption(terminalNo, "LockOn", out optionValue);
            txtDoorRelay.Text = optionValue;
            //get sensor drive time
            mSdk.GetSystemOption(terminalNo, "ODD", out optionValue);
            txtSensorRelay.Text = optionValue;
            //get sensor mode
            mSdk.GetSystemOption(terminalNo, "DSM", out optionValue);
            cmbSensorMode.SelectedIndex = Convert.ToInt32(optionValue);
            //get sensor time out
            mSdk.GetSystemOption(terminalNo, "DoorSensorTimeout", out optionValue);
            txtAlarmRelay.Text = optionValue;
            //get retry times
            mSdk.GetSystemOption(terminalNo, "ERRTimes", out optionValue);
            txtRetryTimes.Text = optionValue;
            //get NOTZ
            mSdk.GetSystemOption(terminalNo, "~DOTZ", out optionValue);
            cmbNOTZ.SelectedIndex = Convert.ToInt32(optionValue);
            //get NCTZ
            mSdk.GetSystemOption(terminalNo, "~DCTZ", out optionValue);
            cmbNCTZ.SelectedIndex = Convert.ToInt32(optionValue);
            //get APB rule
            mSdk.GetSystemOption(terminalNo, "AntiPassbackOn", out optionValue);
            cmbAntiPassMode.SelectedIndex = Convert.ToInt32(optionValue);
           
            mSdk.GetSystemOption(terminalNo, "MasterState", out optionValue);
            // The device stores MasterState as -1, 0 or 1, and the combo is offset by one: -1
            // selects item 0, 0 selects item 1 and 1 selects item 2; SetDoorOption subtracts the
            // one again.
            cmbMasterStatus.SelectedIndex = Convert.ToInt32(optionValue) + 1;

            return true;
        }

        /// <summary>
        /// 获得韦根选项值
        /// </summary>
        private bool GetWiegandOption()
        {
            int terminalNo = _terminal.terminal_no;
            string optionValue = string.Empty;
            // get format
            mSdk.GetSystemOption(terminalNo, "ExtWiegandInFmt", out optionValue);
            // Compared case-insensitively via ToUpper; an empty value clears the selection, while
            // any value other than the two known formats leaves the previous selection as it was.
            if (string.IsNullOrEmpty(optionValue))
                rdgWiegandInFormat.SelectedIndex = -1;
            else if (optionValue.ToUpper() == "WIEGAND26")
                rdgWiegandInFormat.SelectedIndex = 0;
            else if (optionValue.ToUpper() == "WIEGAND34")
                rdgWiegandInFormat.SelectedIndex = 1;
            //get wiegand in
            mSdk.GetSystemOption(terminalNo, "WiegandInType", out optionValue);
            // The ID type value is the radio group index directly; non-numeric text throws and
            // ends the read.
            rdgWiegandInIDType.SelectedIndex = Convert.ToInt32(optionValue);
            //get format
            mSdk.GetSystemOption(terminalNo, "WiegandFmt", out optionValue);
            if (string.IsNullOrEmpty(optionValue))
                rdgWiegandOutFormat.SelectedIndex = -1;
            else if (optionValue.ToUpper() == "WIEGAND26")
                rdgWiegandOutFormat.SelectedIndex = 0;
            else if (optionValue.ToUpper() == "WIEGAND34")
                rdgWiegandOutFormat.SelectedIndex = 1;
            //get韦根
            mSdk.GetSystemOption(terminalNo, "WiegandOutType", out optionValue);
            rdgWiegandOutIDType.SelectedIndex = Convert.ToInt32(optionValue);
            //get failed ID
            mSdk.GetSystemOption(terminalNo, "WGFailedID", out optionValue);
            // "-1" means the failed ID is off: the box is unticked and the text cleared; any other
            // value, including an empty one, ticks the box and shows the value. SetWiegandOption
            // writes "-1" back when the box is unticked.
            if (optionValue == "-1")
            {
                ckbFailedID.Checked = false;
                txtFailedID.Text = string.Empty;
            }
            else
            {
                ckbFailedID.Checked = true;
                txtFailedID.Text = optionValue;
            }
            //get site code
            mSdk.GetSystemOption(terminalNo, "WGSiteCode", out optionValue);
            // Same "-1" rule as the failed ID, applied to the site code.
            if (optionValue == "-1")
            {
                ckbSiteCode.Checked = false;
                txtSiteCode.Text = string.Empty;
            }
            else
            {
                ckbSiteCode.Checked = true;
                txtSiteCode.Text = optionValue;
            }
            return true;
        }

        /// <summary>
        /// 获得胁迫报警选项值
        /// </summary>
        private bool GetDuressOption()
        {
            int terminalNo = _terminal.terminal_no;
            string optionValue = string.Empty;
            // The four duress alarm switches map their numeric value straight to a combo index;
            // the alarm delay is shown as raw text.
            mSdk.GetSystemOption(terminalNo, "DUHK", out optionValue);
            cmbHelpKey.SelectedIndex = Convert.ToInt32(optionValue);

            mSdk.GetSystemOption(terminalNo, "DUPWD", out optionValue);
            cmbAlarmOnPwd.SelectedIndex = Convert.ToInt32(optionValue);

            mSdk.GetSystemOption(terminalNo, "DU11", out optionValue);
            cmbAlarmOn11Match.SelectedIndex = Convert.ToInt32(optionValue);

            mSdk.GetSystemOption(terminalNo, "DU1N", out optionValue);
            cmbAlarmOn1NMatch.SelectedIndex = Convert.ToInt32(optionValue);

            mSdk.GetSystemOption(terminalNo, "DUAD", out optionValue);
            txtAlarmDelay.Text = optionValue;
            return true;
        }


        /// <summary>
        /// 设置设备通讯选项
        /// </summary>
        private void btnSetAccessOption_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation prompt, so invalid input is marked by
            // errorProvider1 and the user is never asked to confirm it.
            string name = ((VALLATO.ZKControl.SimpleButton2)sender).Name;
            
            if (_terminal == null)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SelectTerminal"));
                return;
            }
            if (!ValidateInputData(name))
                return;

            if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("SureSetValueTODevice")) ==
                DialogResult.Yes)
            {
                // The communication branch sets no wait cursor and returns right after its own
                // Disconnect, so the code below only handles the other groups.
                mSdk = new StandaloneSDK(_terminal);
                if (name.IndexOf("Communication") >= 0)
                {
                    if (mSdk.Connect(false, false) == ConnectState.CONNECT_SUCCESS)
                    {
                        try
                        {

                            // SetCommOption always returns true, so only an exception reaches the
                            // SetOptionFailed message here.
                            SetCommOption();

                            LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString("logSetDoorOption"), _terminal.terminal_name));
                            XtraMessageBoxHelper.Information(crm.GetString("SuccessfullyString"));
                        }
                        catch (Exception)
                        {
                            XtraMessageBoxHelper.Error(crm.GetString("SetOptionFailed"));
                        }
                    }
                    else
                    {
                        XtraMessageBoxHelper.Error(string.Format(crm.GetString("CanNotConnect2Terminal"), _terminal.terminal_name));
                    }
                    mSdk.Disconnect();
                    return;
                }

                Cursor = Cursors.WaitCursor;
                if (mSdk.Connect(false, true) == ConnectState.CONNECT_SUCCESS)
                {
                    try
                    {                      

                        if (name.IndexOf("Door") >= 0)
                        {
                            //设置门控制的选项
                            if (!SetDoorOption()) throw new InvalidOperationException();
                            LogBLL.CreateLog(string.Empty, string.Empty,  string.Format(crm.GetString("logSetDoorOption"), _terminal.terminal_name));

                        }
                        else if (name.IndexOf("Wiegand") >= 0)
                        {
                            if (!SetWiegandOption()) throw new InvalidOperationException();
                            LogBLL.CreateLog(string.Empty, string.Empty,  string.Format(crm.GetString("logSetDoorOption"), _terminal.terminal_name));
                        }
                        else if (name.IndexOf("Duress") >= 0)
                        {
                            if (!SetDuressOption()) throw new InvalidOperationException();
                            LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString("logSetDoorOption"), _terminal.terminal_name));
                        }
                        // This success message also appears when the name matched none of the
                        // three groups and nothing was sent.
                        XtraMessageBoxHelper.Information(crm.GetString("SuccessfullyString"));
                    }
                    catch
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("SetOptionFailed"));
                    }
                }
                else
                {
                    XtraMessageBoxHelper.Error(string.Format(crm.GetString("CanNotConnect2Terminal"), _terminal.terminal_name));
                }
                mSdk.Disconnect();
                
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// 设置通讯选项，无需mSDK连接
        /// </summary>
        private bool SetCommOption()
        {
            // Only non-empty fields are sent. The stored address and the General tab IP box change
            // only when SetDeviceIP reports success, while the SetSystemOption result for mask and
            // gateway is not checked and the call is made even with nothing added.
            systemOptions.Clear();
            if (txtCommTerminalIP.Text.Trim() != string.Empty)
            {
                if (mSdk.SetDeviceIP(txtCommTerminalIP.Text.Trim()))
                {
                    _terminal.terminal_tcpip = txtCommTerminalIP.Text.Trim();  //更新TCPIP          
                    txtTerminalIP.Text = _terminal.terminal_tcpip;
                }
            }

            if (txtSubnetMask.Text.Trim() != string.Empty)
            {
                systemOptions.Add("NetMask", txtSubnetMask.Text.Trim());
            }
            if (txtGateway.Text.Trim() != string.Empty)
            {
                systemOptions.Add("GATEIPAddress", txtGateway.Text.Trim());
            }
            mSdk.SetSystemOption(_terminal.terminal_no, systemOptions);
            if (txtDeviceNum.Text.Trim() != string.Empty)
            {
                // The device number was checked by ValidateInputData to be at most 254 and to pass
                // IsCardnumber before this conversion.
                mSdk.SetDeviceInfo((int)GetDeviceInfo.DEVICE_Number,
                                    Convert.ToInt32(txtDeviceNum.Text.Trim()));

            }
            if (txtPassword.Text.Trim() != string.Empty)
            {
                if (mSdk.SetCommPassword(txtPassword.Text.Trim()))
                {
                    _terminal.terminal_connectpwd = txtPassword.Text.Trim();       //更新通讯密码
                    // The General tab shows it too, so leaving the record does not write the old one back.
                    txtTerminalPassword.Text = _terminal.terminal_connectpwd;
                    // The reboot is offered only after the device accepted the new password; it
                    // runs on the open connection, before UpdateTerminal and before the caller's
                    // Disconnect.
                    if (XtraMessageBoxHelper.Confirm(crm.GetString("RebootDevice")) == DialogResult.Yes)
                    {
                        mSdk.Reboot();
                    }

                }
            }
            // The record is saved whichever of the steps above succeeded, including when nothing
            // was changed on the device.
            terminalBLL.UpdateTerminal(_terminal, true); //更新到Terminal表中
            return true;
        }

        /// <summary>
        /// 设置出门权限的选项值
        /// </summary>
        private bool SetDoorOption()
        {
            // Every value is sent as text; combo selections are sent as their index, so the device
            // receives the same numbers GetDoorOption turned into indexes.
            systemOptions.Clear();
            systemOptions.Add("LockOn", txtDoorRelay.Text.Trim());
            systemOptions.Add("ODD", txtSensorRelay.Text.Trim());
            systemOptions.Add("DSM", cmbSensorMode.SelectedIndex.ToString());
            systemOptions.Add("DoorSensorTimeout", txtAlarmRelay.Text.Trim());
            systemOptions.Add("ERRTimes", txtRetryTimes.Text.Trim());
            systemOptions.Add("~DOTZ", cmbNOTZ.SelectedIndex.ToString());
            systemOptions.Add("~DCTZ", cmbNCTZ.SelectedIndex.ToString());
            systemOptions.Add("AntiPassbackOn", cmbAntiPassMode.SelectedIndex.ToString());
            // Reverses the +1 offset applied on read: combo item 0 sends "-1", item 2 sends "1".
            systemOptions.Add("MasterState", (cmbMasterStatus.SelectedIndex - 1).ToString());// -1 代表无效，0代表掉电开门，1待表掉电关门 
            return mSdk.SetSystemOption(_terminal.terminal_no, systemOptions);
        }

        /// <summary>
        /// 设置韦根选项值
        /// </summary>
        private bool SetWiegandOption()
        {
            // The format keys are added only when a format is selected; with no selection the
            // device's format is not sent at all. Only the inbound format also sends a bit count,
            // 26 or 34.
            systemOptions.Clear();
            //set format
            if (rdgWiegandInFormat.SelectedIndex == 0)
            {
                systemOptions.Add("ExtWiegandInFmt", "WIEGAND26");
                systemOptions.Add("ExtWGInBitsCount", "26");
            }
            else if (rdgWiegandInFormat.SelectedIndex == 1)
            {
                systemOptions.Add("ExtWiegandInFmt", "WIEGAND34");
                systemOptions.Add("ExtWGInBitsCount", "34");
            }
            //set wiegand in id type
            systemOptions.Add("WiegandInType", rdgWiegandInIDType.SelectedIndex.ToString());
            //set format
            if (rdgWiegandOutFormat.SelectedIndex == 0)
            {
                systemOptions.Add("WiegandFmt", "WIEGAND26");
            }
            else if (rdgWiegandOutFormat.SelectedIndex == 1)
            {
                systemOptions.Add("WiegandFmt", "WIEGAND34");
            }
            //set wiegand out
            systemOptions.Add("WiegandOutType", rdgWiegandOutIDType.SelectedIndex.ToString());
            //set failed ID
            if (ckbFailedID.Checked)
            {
                systemOptions.Add("WGFailedID", txtFailedID.Text.Trim());
            }
            else
            {
                systemOptions.Add("WGFailedID", "-1");
            }
            //set site code
            if (ckbSiteCode.Checked)
            {
                systemOptions.Add("WGSiteCode", txtSiteCode.Text.Trim());
            }
            else
            {
                systemOptions.Add("WGSiteCode", "-1");
            }
            return mSdk.SetSystemOption(_terminal.terminal_no, systemOptions);
        }

        /// <summary>
        /// 设置胁迫报警选项值
        /// </summary>
        private bool SetDuressOption()
        {
            // Sends the four combo indexes and the delay text in one call; the delay was checked
            // by ValidateInputData to lie in 0–999.
            systemOptions.Clear();
            systemOptions.Add("DUHK", cmbHelpKey.SelectedIndex.ToString());
            systemOptions.Add("DUPWD", cmbAlarmOnPwd.SelectedIndex.ToString());
            systemOptions.Add("DU11", cmbAlarmOn11Match.SelectedIndex.ToString());
            systemOptions.Add("DU1N", cmbAlarmOn1NMatch.SelectedIndex.ToString());
            systemOptions.Add("DUAD", txtAlarmDelay.Text.Trim());
            return mSdk.SetSystemOption(_terminal.terminal_no, systemOptions);
        }
        /// <summary>
        /// 验证门控制及功能状态数据,不合法返回false
        /// </summary>
        private bool ValidateInputData(string name)
        {
            // Checks only the group named by the button and stops at the first bad field, marking
            // it with shouldInput or invalidValue. Each IsCardnumber test comes before
            // Convert.ToInt32, and || short-circuits, so conversion runs only on text that passed
            // it. A name matching no group returns true.
            errorProvider1.Clear();
            if (name.IndexOf("Door") >= 0)
            {
                //门锁吸合时间
                if (txtDoorRelay.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtDoorRelay, shouldInput);
                    return false;
                }
                else if (!RegexMatch.IsCardnumber(txtDoorRelay.Text.Trim())
                     || (Convert.ToInt32(txtDoorRelay.Text.Trim()) > 10)
                     || (Convert.ToInt32(txtDoorRelay.Text.Trim()) < 1))
                {
                    errorProvider1.SetError(txtDoorRelay, invalidValue);
                    return false;
                }
                //门磁延时
                if (txtSensorRelay.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtSensorRelay, shouldInput);
                    return false;
                }
                else if (!RegexMatch.IsCardnumber(txtSensorRelay.Text.Trim())
                     || (Convert.ToInt32(txtSensorRelay.Text.Trim()) > 255)
                     || (Convert.ToInt32(txtSensorRelay.Text.Trim()) < 1))
                {
                    errorProvider1.SetError(txtSensorRelay, invalidValue);
                    return false;
                }
                //报警延时
                if (txtAlarmRelay.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtAlarmRelay, shouldInput);
                    return false;
                }
                else if (!RegexMatch.IsCardnumber(txtAlarmRelay.Text.Trim())
                     || (Convert.ToInt32(txtAlarmRelay.Text.Trim()) > 999)
                     || (Convert.ToInt32(txtAlarmRelay.Text.Trim()) < 1))
                {
                    errorProvider1.SetError(txtAlarmRelay, invalidValue);
                    return false;
                }
                //重复次数
                if (txtRetryTimes.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtRetryTimes, shouldInput);
                    return false;
                }
                else if (!RegexMatch.IsCardnumber(txtRetryTimes.Text.Trim())
                     || (Convert.ToInt32(txtRetryTimes.Text.Trim()) > 9)
                     || (Convert.ToInt32(txtRetryTimes.Text.Trim()) < 1))
                {
                    errorProvider1.SetError(txtRetryTimes, invalidValue);
                    return false;
                }
            }
            else if (name.IndexOf("Wiegand") >= 0)
            {
                // The failed ID (0–65535) and site code (0–256) are checked only when their boxes
                // are ticked, because an unticked box sends "-1" instead of the text.
                if (ckbFailedID.Checked)
                {
                    if (txtFailedID.Text.Trim() == string.Empty)
                    {
                        errorProvider1.SetError(txtFailedID, shouldInput);
                        return false;
                    }
                    else if (!RegexMatch.IsCardnumber(txtFailedID.Text.Trim()) ||
                             Convert.ToInt32(txtFailedID.Text.Trim()) > 65535 ||
                             Convert.ToInt32(txtFailedID.Text.Trim()) < 0)
                    {
                        errorProvider1.SetError(txtFailedID, invalidValue);
                        return false;
                    }
                }
                if (ckbSiteCode.Checked)
                {
                    if (txtSiteCode.Text.Trim() == string.Empty)
                    {
                        errorProvider1.SetError(txtSiteCode, shouldInput);
                        return false;
                    }
                    else if (!RegexMatch.IsCardnumber(txtSiteCode.Text.Trim()) ||
                             Convert.ToInt32(txtSiteCode.Text.Trim()) > 256 ||
                             Convert.ToInt32(txtSiteCode.Text.Trim()) < 0)
                    {
                        errorProvider1.SetError(txtSiteCode, invalidValue);
                        return false;
                    }
                }
            }
            else if (name.IndexOf("Duress") >= 0)
            {
                if (txtAlarmDelay.Text.Trim() == string.Empty)
                {
                    errorProvider1.SetError(txtAlarmDelay, shouldInput);
                    return false;
                }
                else if (!RegexMatch.IsCardnumber(txtAlarmDelay.Text.Trim()) ||
                         Convert.ToInt32(txtAlarmDelay.Text.Trim()) > 999 ||
                         Convert.ToInt32(txtAlarmDelay.Text.Trim()) < 0)
                {
                    errorProvider1.SetError(txtAlarmDelay, invalidValue);
                    return false;
                }
            }
            else if (name.IndexOf("Communication") >= 0)
            {
                // Communication fields are all optional: an empty field passes and is later
                // skipped by SetCommOption. The device number has only an upper bound of 254 here.
                if (txtCommTerminalIP.Text.Trim() != string.Empty &&
                    !RegexMatch.MatchingIP(txtCommTerminalIP.Text.Trim()))
                {
                    errorProvider1.SetError(txtCommTerminalIP, invalidValue);
                    return false;
                }
                if (txtSubnetMask.Text.Trim() != string.Empty &&
                   !RegexMatch.MatchingIP(txtSubnetMask.Text.Trim()))
                {
                    errorProvider1.SetError(txtSubnetMask, invalidValue);
                    return false;
                }
                if (txtGateway.Text.Trim() != string.Empty &&
                    !RegexMatch.MatchingIP(txtGateway.Text.Trim()))
                {
                    errorProvider1.SetError(txtGateway, invalidValue);
                    return false;
                }
                if (txtDeviceNum.Text.Trim() != string.Empty &&
                    (!RegexMatch.IsCardnumber(txtDeviceNum.Text.Trim()) ||
                    Convert.ToInt32(txtDeviceNum.Text.Trim()) > 254))
                {
                    errorProvider1.SetError(txtDeviceNum, invalidValue);
                    return false;
                }
            }
            return true;
        }

        private void txtTerminalSN_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void checkNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.')
                || (e.KeyChar == '.' && (sender as TextEdit).Text.Split('.').Length >= 4))
            {
                if (e.KeyChar != 8)
                    e.Handled = true;
            }
        }
        #endregion



        /// <summary>
        /// The ATTNETMODE mode hides the IP panel and shows requNo; every other mode shows the
        /// panel and hides requNo.
        /// </summary>
        private void rdgConnectionModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdgConnectionModel.SelectedIndex == (int)CommunicationType.ATTNETMODE)
            {
                pnlTerminalIP.Visible = false;
                requNo.Visible = true;
            }
            else
            {
                pnlTerminalIP.Visible = true;
                requNo.Visible = false;
            }
        }

        /// <summary>
        /// With no terminal it reports no change and valid input. A deep copy is taken before Save
        /// so the pre-save state can be compared afterwards: a successful save whose result equals
        /// the copy reports no change, and a failed save reports a change with valid set to false.
        /// </summary>
        public bool ChangedData(out bool valid)
        {
            valid = true;
            if (_terminal == null) return false;
            Entities.Terminals.Terminal termChanged = SerializationHelper.DeepClone(_terminal) as Entities.Terminals.Terminal;
            if (Save())
            {
                if (termChanged.Equals(_terminal))
                    return false;
            }
            else
            {
                valid = false;
                return true;
            }
            return true;
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
