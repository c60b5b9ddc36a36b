/*
 * Drives the terminal editing screen. On Load it fills the date-format, category, zone and
 * time-zone lists; the record actions then move one Terminal, held in _terminal, between the
 * database and the controls. AppendNewData or LoadData sets _terminal and shows it, Save checks
 * the General tab and writes it into _terminal, and SaveDataToDB stores it, first giving a new
 * record default access groups and unlock combinations. Test Connect and the Data Management
 * buttons open a device driver through GetSDK.CreatSDK, send requests and disconnect.
 * HistoryTerminal keeps the record shown before New so that a cancel can bring it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.Access;
using VALLATO.BLL.System;
using VALLATO.BLL.Terminal;
using VALLATO.Entities.Access;
using VALLATO.Entities.Constants;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Permission;
using VALLATO.SDKFactory;
using VALLATO.SDKFactory.SDKS;
using VALLATO.UI.Base;
using VALLATO.Global.Utilities;

namespace VALLATO.UI.Terminal
{
    using Terminal = VALLATO.Entities.Terminals.Terminal;

    /// <summary>
    /// The terminal screen's fields, loading and record actions: name, address, port, number, SN,
    /// comm password, zone, policy (Reset/Merge), category, status and connection model are the
    /// Terminal members the General tab shows; grpTerminalInfo shows what Test Connect read.
    /// </summary>
    public partial class TerminalModule
    {
        #region Controls (created in TerminalModule.Designer.cs)
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpTerminalManagement;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pnlSetSleepTime;
        private VALLATO.LorriNo.SimpleButton2 btnSleepTimes;
        private DevExpress.XtraEditors.SpinEdit spinSleepTimes;
        private System.Windows.Forms.Panel pnlSetDateFormat;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDateFormat;
        private VALLATO.LorriNo.SimpleButton2 btnSetDateFormat;
        private VALLATO.LorriNo.SimpleButton2 btnClearAllData;
        private VALLATO.LorriNo.SimpleButton2 btnClearAllFP;
        private VALLATO.LorriNo.SimpleButton2 btnClearAllUsers;
        private VALLATO.LorriNo.SimpleButton2 btnClearAllPunches;
        private VALLATO.LorriNo.SimpleButton2 btnSyncTime;
        private VALLATO.LorriNo.SimpleButton2 btnClearAdmin;
        private DevExpress.XtraEditors.RadioGroup rdgTerminalStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTerminalCategory;
        private DevExpress.XtraEditors.LabelControl lblTerminalCategory;
        private DevExpress.XtraEditors.LabelControl lblTerminalStatus;
        private DevExpress.XtraEditors.GroupControl grpTerminalInfo;
        private DevExpress.XtraEditors.TextEdit edtTerminalAdmins;
        private DevExpress.XtraEditors.TextEdit edtTerminalFirmware;
        private DevExpress.XtraEditors.TextEdit edtTerminalZEM;
        private DevExpress.XtraEditors.LabelControl lblTerminalAdmins;
        private DevExpress.XtraEditors.LabelControl lblTerminalFirmware;
        private DevExpress.XtraEditors.LabelControl lblTerminalZEM;
        private DevExpress.XtraEditors.TextEdit txtTerminalFaces;
        private DevExpress.XtraEditors.TextEdit txtTerminalUsers;
        private DevExpress.XtraEditors.TextEdit txtTerminalPunches;
        private DevExpress.XtraEditors.TextEdit txtTerminalDateFormat;
        private DevExpress.XtraEditors.LabelControl lblTerminalFaces;
        private DevExpress.XtraEditors.TextEdit txtAlgorithmVersion;
        private DevExpress.XtraEditors.TextEdit txtTerminalFingerprints;
        private DevExpress.XtraEditors.LabelControl lblTerminalDateFormat;
        private DevExpress.XtraEditors.TextEdit txtTerminalType;
        private DevExpress.XtraEditors.LabelControl lblTerminalFingerprints;
        private DevExpress.XtraEditors.LabelControl lblTerminalUsers;
        private DevExpress.XtraEditors.LabelControl lblTerminalPunches;
        private DevExpress.XtraEditors.LabelControl lblTerminalType;
        private DevExpress.XtraEditors.LabelControl lblAlgorithmVersion;
        /// <summary>
        /// Marks the control that failed a check in Save; it is cleared each time a terminal is
        /// shown and each time Save runs.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraEditors.TextEdit txtRetryTimes;
        private DevExpress.XtraEditors.TextEdit txtAlarmRelay;
        private DevExpress.XtraEditors.TextEdit txtSensorRelay;
        private DevExpress.XtraEditors.TextEdit txtDoorRelay;
        private DevExpress.XtraEditors.TextEdit txtAlarmDelay;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtDeviceNum;
        private DevExpress.XtraEditors.TextEdit txtGateway;
        private DevExpress.XtraEditors.GroupControl grpConnectionInfo;
        private System.Windows.Forms.Panel pnlConnectModel;
        private DevExpress.XtraEditors.RadioGroup rdgConnectionModel;
        private DevExpress.XtraEditors.LabelControl lblConnectionModel;
        private System.Windows.Forms.Panel pnlTerminalInfo;
        private DevExpress.XtraEditors.LabelControl lblTerminalNumber;
        private System.Windows.Forms.Panel pnlTerminalSN;
        private DevExpress.XtraEditors.TextEdit txtTerminalSN;
        private DevExpress.XtraEditors.LabelControl requSN;
        private DevExpress.XtraEditors.LabelControl lblTerminalSN;
        private System.Windows.Forms.Panel pnlPT100ConnectInfo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblMT100ConnectInfo;
        private DevExpress.XtraEditors.TextEdit txtTerminalNumber;
        private DevExpress.XtraEditors.LabelControl requNo;
        private System.Windows.Forms.Panel pnlTerminalIP;
        private DevExpress.XtraEditors.TextEdit txtTerminalPort;
        private DevExpress.XtraEditors.LabelControl lblTerminalIP;
        private DevExpress.XtraEditors.LabelControl requPort;
        private DevExpress.XtraEditors.LabelControl lblTerminalPort;
        private DevExpress.XtraEditors.TextEdit txtTerminalIP;
        private DevExpress.XtraEditors.LabelControl requIP;
        private VALLATO.LorriNo.SimpleButton btnTestConnect;
        private DevExpress.XtraEditors.TextEdit txtTerminalName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTerminalZone;
        private DevExpress.XtraEditors.RadioGroup rdgTerminalPolicy;
        private DevExpress.XtraEditors.TextEdit txtTerminalPassword;
        private DevExpress.XtraEditors.LabelControl lblTerminalName;
        private DevExpress.XtraEditors.LabelControl lblTerminalZone;
        private DevExpress.XtraEditors.LabelControl requName;
        private DevExpress.XtraEditors.LabelControl lblTerminalPolicy;
        private DevExpress.XtraEditors.LabelControl lblTerminalPassword;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tsGeneral;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabPage tsDataManage;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraTab.XtraTabPage tsCommunication;
        private System.Windows.Forms.Panel panel5;
        private VALLATO.LorriNo.SimpleButton2 btnGetCommunication;
        private VALLATO.LorriNo.SimpleButton2 btnSetCommunication;
        private DevExpress.XtraEditors.GroupControl grpCommunication;
        private DevExpress.XtraEditors.TextEdit txtSubnetMask;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.LabelControl lblDeviceID;
        private DevExpress.XtraEditors.LabelControl lblGateway;
        private DevExpress.XtraEditors.LabelControl lblSubnetMask;
        private DevExpress.XtraEditors.LabelControl lblIP;
        private DevExpress.XtraEditors.TextEdit txtCommTerminalIP;
        private DevExpress.XtraTab.XtraTabPage tsDoor;
        private System.Windows.Forms.Panel panel6;
        private VALLATO.LorriNo.SimpleButton2 btnGetDoorOption;
        private VALLATO.LorriNo.SimpleButton2 btnSetDoorOption;
        private DevExpress.XtraEditors.GroupControl grpDoorSetting;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMasterStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNOTZ;
        private DevExpress.XtraEditors.LabelControl lblAntiPassMode;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNCTZ;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAntiPassMode;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSensorMode;
        private DevExpress.XtraEditors.LabelControl lblMasterStatus;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblSecond1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblSecond4;
        private DevExpress.XtraEditors.LabelControl lblNOTZ;
        private DevExpress.XtraEditors.LabelControl lblNCTZ;
        private DevExpress.XtraEditors.LabelControl lblRetryTimes;
        private DevExpress.XtraEditors.LabelControl lblDoorAlarmDelay;
        private DevExpress.XtraEditors.LabelControl lblSensorDelay;
        private DevExpress.XtraEditors.LabelControl lblSensorMode;
        private DevExpress.XtraEditors.LabelControl lblDoorDelay;
        private DevExpress.XtraTab.XtraTabPage tsWiegand;
        private System.Windows.Forms.Panel panel7;
        private VALLATO.LorriNo.SimpleButton2 btnGetWiegandOption;
        private VALLATO.LorriNo.SimpleButton2 btnSetWiegandOption;
        private DevExpress.XtraEditors.GroupControl grpWiegandSetting;
        private DevExpress.XtraEditors.GroupControl grpWiegandOut;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit ckbSiteCode;
        private DevExpress.XtraEditors.CheckEdit ckbFailedID;
        private DevExpress.XtraEditors.LabelControl lblIDType2;
        private DevExpress.XtraEditors.RadioGroup rdgWiegandOutIDType;
        private DevExpress.XtraEditors.LabelControl lblWiegandFormat2;
        private DevExpress.XtraEditors.RadioGroup rdgWiegandOutFormat;
        private DevExpress.XtraEditors.TextEdit txtSiteCode;
        private DevExpress.XtraEditors.TextEdit txtFailedID;
        private DevExpress.XtraEditors.GroupControl grpWiegandIn;
        private DevExpress.XtraEditors.LabelControl lblIDType1;
        private DevExpress.XtraEditors.LabelControl lblWiegandFormat1;
        private DevExpress.XtraEditors.RadioGroup rdgWiegandInIDType;
        private DevExpress.XtraEditors.RadioGroup rdgWiegandInFormat;
        private DevExpress.XtraTab.XtraTabPage tsDuress;
        private System.Windows.Forms.Panel panel8;
        private VALLATO.LorriNo.SimpleButton2 btnGetDuressOption;
        private VALLATO.LorriNo.SimpleButton2 btnSetDuressOption;
        private DevExpress.XtraEditors.GroupControl grpDuressOptions;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAlarmOnPwd;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAlarmOn1NMatch;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAlarmOn11Match;
        private DevExpress.XtraEditors.LabelControl lblHelpKey;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHelpKey;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblSecond3;
        private DevExpress.XtraEditors.LabelControl lblDuressAlarmDelay;
        private DevExpress.XtraEditors.LabelControl lblAlarmOnPwd;
        private DevExpress.XtraEditors.LabelControl lblAlarmOn11Match;
        private DevExpress.XtraEditors.LabelControl lblAlarmOn1NMatch;
        private System.Drawing.Size Size;
        #endregion

        /// <summary>
        /// English defaults, replaced with the translated texts by ReloadLanguage.
        /// </summary>
        private string shouldInput = "Must input a value";
        private string invalidValue = "Invalid Value";
        /// <summary>
        /// The record being shown and edited: null when no terminal is shown, and id 0 while it is
        /// not yet stored.
        /// </summary>
        private Terminal _terminal;
        /// <summary>
        /// The record that was shown when New was pressed, brought back by DeleteData(true).
        /// </summary>
        private Terminal HistoryTerminal;
        private TerminalBLL terminalBLL = new TerminalBLL();
        private ZoneBLL zoneBLL = new ZoneBLL();
        private StandaloneSDK mSdk;
        private Dictionary<string, string> systemOptions = new Dictionary<string, string>();
        // cmbTerminalCategory index -> terminal_category (GetSDK: 1 standalone, 2 access panel).
        private static readonly int[] categories = { 1, 2 };
        // cmbDateFormat index = the device's date format number.
        private static readonly string[] dateFormats = { "YY-MM-DD", "YY/MM/DD", "YY.MM.DD", "MM-DD-YY", "MM/DD/YY", "MM.DD.YY", "DD-MM-YY", "DD/MM/YY", "DD.MM.YY", "YYYYMMDD" };

        public TerminalModule()
        {
            InitializeComponent();
        }

        private void TerminalModule_Load(object sender, EventArgs e)
        {
            // Added in dateFormats order, so the selected index is the format number that Set Date
            // Format sends.
            cmbDateFormat.Properties.Items.AddRange(dateFormats);
            // Same order as categories, so index 0 maps to category 1 and index 1 to category 2.
            cmbTerminalCategory.Properties.Items.AddRange(new object[] { "Standalone", "Access Panel" });
            foreach (Zone zone in zoneBLL.GetAllZone())
            {
                // Zone objects go in as the items; ShowTerminal and Save match them by id.
                cmbTerminalZone.Properties.Items.Add(zone);
            }
            // The door's normal-open and normal-closed time zones: index = the access time zone's
            // number on the device (0 none, 1 to 50).
            List<ACTimezone> timezones = new ACTimezoneBLL().GetAllACTimezone();
            // Each combo gets a None item plus one item for every number from 1 to 50, so the
            // indexes stay aligned with the numbers even where no access time zone is stored.
            foreach (ComboBoxEdit cmb in new[] { cmbNOTZ, cmbNCTZ })
            {
                cmb.Properties.Items.Add(crm.GetString("HintNone", "None"));
                for (int i = 1; i <= 50; i++)
                {
                    // Looked up by timezone_id; e.g. number 7 with no such record shows as "7",
                    // and with one named Day as "7 Day".
                    ACTimezone tz = timezones.Find(t => t.timezone_id == i);
                    cmb.Properties.Items.Add(tz == null ? i.ToString() : i + " " + tz.timezone_name);
                }
            }
            // Replaces the default messages before any check can show them.
            ReloadLanguage();
            // With no terminal loaded yet, the controls are cleared to empty values.
            if (_terminal == null)
            {
                ShowTerminal(null);
            }
        }

        public void ReloadLanguage()
        {
            shouldInput = crm.GetString("MsgShouldInput");
            invalidValue = crm.GetString("MsgInvalidValue");
        }

        #region IActionBase Implement
        public bool AppendNewData()
        {
            // The terminal shown is kept so that DeleteData(true) can reload it.
            HistoryTerminal = _terminal;
            // The new record has id 0, which SaveData and SaveDataToDB read as not yet stored.
            _terminal = new Terminal();
            _terminal.terminal_no = terminalBLL.GetMaxNumber(); // already the next free number
            // Defaults for a new record are port 4370, category Linux and status 1, which shows as
            // active. If Linux is not one of categories, ShowTerminal falls back to the first
            // category item, and Save then stores the category chosen in the combo.
            _terminal.terminal_port = 4370;
            _terminal.terminal_category = (int)TerminalCategory.Linux;
            _terminal.terminal_status = 1;
            // With id 0 and no zones, ShowTerminal selects the default zone from zoneBLL.
            ShowTerminal(_terminal);
            // Nothing is stored yet, so there is nothing to delete.
            CCurrentRecord.AllowDelete = false;
            txtTerminalName.Focus();
            return true;
        }

        public bool LoadData(object entity)
        {
            // A null entity returns false and leaves the screen as it was.
            if (entity == null) return false;
            // The record is read again from the database by id. If it is no longer there,
            // _terminal becomes null and the method returns false.
            _terminal = terminalBLL.GetTerminalByID((entity as Terminal).id);
            if (_terminal == null)
            {
                XtraMessageBoxHelper.Error("this terminal is not exist already");
                return false;
            }
            ShowTerminal(_terminal);
            CCurrentRecord.AllowDelete = true;
            return true;
        }

        public object SaveData(out bool isNew)
        {
            // isNew stays false whenever the save fails.
            isNew = false;
            // With nothing loaded, a blank record is made for Save to fill.
            if (_terminal == null) _terminal = new Terminal();
            if (Save())
            {
                // Read after Save succeeds and before SaveDataToDB, because id 0 marks a record
                // not yet stored.
                isNew = _terminal.id.Equals(0);
                if (SaveDataToDB(_terminal))
                {
                    // Success shows a message and returns the saved record; any failure returns
                    // null.
                    XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
                    return _terminal;
                }
            }
            return null;
        }

        /// <summary>
        /// Persists _terminal as ChangedData left it (already validated by Save there).
        /// </summary>
        public object SaveNewData(out bool isNew)
        {
            // Read before the write, because id 0 marks the record as new.
            isNew = _terminal.id.Equals(0);
            if (SaveDataToDB(_terminal))
            {
                XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
                return _terminal;
            }
            return null;
        }

        /// <summary>
        /// cancel: show again the terminal shown before New. Otherwise the terminal shown is
        /// deleted (the main window has asked already).
        /// </summary>
        public bool DeleteData(bool cancel = false)
        {
            // A cancel undoes New: the earlier record is reloaded from the database by id, or the
            // screen is cleared if none was shown. This path always returns false, because nothing
            // was deleted.
            if (cancel)
            {
                if (HistoryTerminal != null)
                {
                    LoadData(HistoryTerminal);
                }
                else
                {
                    _terminal = null;
                    ShowTerminal(null);
                    CCurrentRecord.AllowDelete = false;
                }
                return false;
            }
            // An unsaved or missing record has nothing stored to delete.
            if (_terminal == null || _terminal.id == 0) return false;
            // If the delete fails, the record stays shown and no log or refresh is sent.
            if (terminalBLL.DeleteTerminal(_terminal, true) != ErrorCode.Success)
            {
                return false;
            }
            LogBLL.CreateLog("Terminal", "Delete", _terminal.ToString());
            // Tells the screens that listen for refreshTerminal that the terminal list has
            // changed.
            ObserverMidModule.SendMessage(null, "refreshTerminal");
            _terminal = null;
            ShowTerminal(null);
            return true;
        }
        #endregion

        /// <summary>
        /// Puts a terminal (or, for null, empty values) into the controls.
        /// </summary>
        private void ShowTerminal(Terminal ter)
        {
            // Removes the marks left by an earlier failed Save.
            errorProvider1.Clear();
            // For null, an empty Terminal is read instead, so the lines below need no null checks.
            Terminal t = ter ?? new Terminal();
            txtTerminalName.Text = t.terminal_name ?? string.Empty;
            txtTerminalIP.Text = t.terminal_tcpip ?? string.Empty;
            // Port and number are left blank for null rather than shown as 0.
            txtTerminalPort.Text = ter == null ? string.Empty : t.terminal_port.ToString();
            txtTerminalNumber.Text = ter == null ? string.Empty : t.terminal_no.ToString();
            // The serial's text is preferred; without it a positive terminal_sn is shown, and
            // otherwise nothing.
            txtTerminalSN.Text = t.terminal_sns ?? (t.terminal_sn > 0 ? t.terminal_sn.ToString() : string.Empty);
            txtTerminalPassword.Text = t.terminal_connectpwd ?? string.Empty;
            // Radio index 1 means policy 1 (Merge), status 1 (active) and the ATTNETMODE model;
            // any other value shows index 0.
            rdgTerminalPolicy.SelectedIndex = t.policy == 1 ? 1 : 0;
            rdgTerminalStatus.SelectedIndex = t.terminal_status == 1 ? 1 : 0;
            rdgConnectionModel.SelectedIndex = t.connection_model == (int)CommunicationType.ATTNETMODE ? 1 : 0;
            // A category missing from categories makes IndexOf return -1, which is shown as index
            // 0.
            cmbTerminalCategory.SelectedIndex = Math.Max(Array.IndexOf(categories, t.terminal_category), 0);
            cmbTerminalZone.SelectedIndex = -1;
            Zone zone = t.zoneList == null ? null : t.zoneList.FirstOrDefault();
            // Only a new, unsaved terminal with no zone gets the default zone; a stored terminal
            // with no zone shows none.
            if (zone == null && ter != null && ter.id == 0) zone = zoneBLL.GetDefaultZone();
            // Selects the item whose id matches; if none matches, the combo stays at -1.
            for (int i = 0; zone != null && i < cmbTerminalZone.Properties.Items.Count; i++)
            {
                if (((Zone)cmbTerminalZone.Properties.Items[i]).id == zone.id) cmbTerminalZone.SelectedIndex = i;
            }
            // Counters and versions show what the record holds, which is the values left by the
            // last Test Connect once they have been saved.
            txtTerminalUsers.Text = t.terminal_users.ToString();
            txtTerminalFingerprints.Text = t.terminal_fingerprints.ToString();
            txtTerminalFaces.Text = t.terminal_faces.ToString();
            txtTerminalPunches.Text = t.terminal_punches.ToString();
            txtTerminalDateFormat.Text = DateFormatName(t.terminal_dateformat);
            txtAlgorithmVersion.Text = t.AGR_version ?? string.Empty;
            // Fields that only Test Connect fills are cleared, so the previous terminal's values
            // do not remain.
            txtTerminalType.Text = string.Empty;
            edtTerminalAdmins.Text = string.Empty;
            edtTerminalFirmware.Text = string.Empty;
            edtTerminalZEM.Text = string.Empty;
            // Set Communication writes the Communication tab to this terminal, so it shows this terminal's values.
            txtCommTerminalIP.Text = txtTerminalIP.Text;
            txtDeviceNum.Text = txtTerminalNumber.Text;
            txtPassword.Text = txtTerminalPassword.Text;
            txtSubnetMask.Text = txtGateway.Text = string.Empty;
        }

        private static string DateFormatName(string fmt)
        {
            int index;
            // A number within the table gives its name, e.g. "3" gives "MM-DD-YY". Anything else,
            // such as "12" or text that is not a number, is shown as it is, and null as empty.
            return int.TryParse(fmt, out index) && index >= 0 && index < dateFormats.Length ? dateFormats[index] : (fmt ?? string.Empty);
        }

        /// <summary>
        /// Validates the General tab and writes it into _terminal. False leaves _terminal unchanged.
        /// </summary>
        private bool Save()
        {
            if (_terminal == null) return false;
            errorProvider1.Clear();
            bool tcpip = rdgConnectionModel.SelectedIndex != (int)CommunicationType.ATTNETMODE;
            string name = txtTerminalName.Text.Trim();
            string ip = txtTerminalIP.Text.Trim();
            int port = 0, number = 0;
            long sn = 0;
            // Checks run in order and stop at the first failure, which marks only that control.
            if (name == string.Empty) return Fail(txtTerminalName, shouldInput);
            if (terminalBLL.NameExist(name, _terminal.id)) return Fail(txtTerminalName, crm.GetString("MsgCodeRepeat"));
            // Address and port are checked only for the TCP/IP model.
            if (tcpip)
            {
                if (ip == string.Empty) return Fail(txtTerminalIP, shouldInput);
                // Whitespace is refused. A text made only of digits and dots, such as 1.2.3, must
                // pass MatchingIP, while a text with letters is let through unchecked.
                if (ip.Any(char.IsWhiteSpace) || (ip.All(c => char.IsDigit(c) || c == '.') && !RegexMatch.MatchingIP(ip))) return Fail(txtTerminalIP, invalidValue);
                if (terminalBLL.IPExist(ip, _terminal.id)) return Fail(txtTerminalIP, crm.GetString("MsgCodeRepeat"));
                if (txtTerminalPort.Text.Trim() == string.Empty) return Fail(txtTerminalPort, shouldInput);
                // The port must parse as a whole number from 1 to 65535.
                if (!int.TryParse(txtTerminalPort.Text.Trim(), out port) || port < 1 || port > 65535) return Fail(txtTerminalPort, invalidValue);
            }
            if (txtTerminalNumber.Text.Trim() == string.Empty) return Fail(txtTerminalNumber, shouldInput);
            // The terminal number must be from 1 to 255.
            if (!int.TryParse(txtTerminalNumber.Text.Trim(), out number) || number < 1 || number > 255) return Fail(txtTerminalNumber, invalidValue);
            // The serial is kept as text (terminal_sns); terminal_sn holds it only when it is a number.
            long.TryParse(txtTerminalSN.Text.Trim(), out sn);
            // An empty password is allowed; a non-empty one must pass IsCardnumber.
            if (txtTerminalPassword.Text.Trim() != string.Empty && !RegexMatch.IsCardnumber(txtTerminalPassword.Text.Trim())) return Fail(txtTerminalPassword, invalidValue);

            _terminal.terminal_name = name;
            // Under the other model the address is blanked and the stored port is kept as it was.
            _terminal.terminal_tcpip = tcpip ? ip : string.Empty;
            _terminal.terminal_port = tcpip ? port : _terminal.terminal_port;
            _terminal.terminal_no = number;
            _terminal.terminal_sn = sn;
            _terminal.terminal_sns = txtTerminalSN.Text.Trim();
            _terminal.terminal_connectpwd = txtTerminalPassword.Text.Trim();
            _terminal.policy = rdgTerminalPolicy.SelectedIndex == 1 ? 1 : 0;
            _terminal.terminal_status = rdgTerminalStatus.SelectedIndex == 1 ? 1 : 0;
            _terminal.connection_model = tcpip ? (int)CommunicationType.TCPIP : (int)CommunicationType.ATTNETMODE;
            // With no category chosen (-1), index 0 is used.
            _terminal.terminal_category = categories[Math.Max(cmbTerminalCategory.SelectedIndex, 0)];
            Zone zone = cmbTerminalZone.SelectedItem as Zone;
            // The combo shows the terminal's first zone; a pick of another replaces that one, and
            // the links made on the Zones screen stay.
            if (zone != null && !_terminal.zoneList.Any(z => z.id == zone.id))
            {
                // A new list is built and assigned rather than edited in place. E.g. zones [A, B]
                // with C picked become [C, B], picking B leaves them unchanged, and with no zones
                // C becomes the only one.
                List<Zone> zones = new List<Zone>(_terminal.zoneList);
                if (zones.Count > 0) zones[0] = zone; else zones.Add(zone);
                _terminal.zoneList = zones;
            }
            return true;
        }

        /// <summary>
        /// Returns false, so each check can end Save with return Fail(...).
        /// </summary>
        private bool Fail(Control control, string message)
        {
            errorProvider1.SetError(control, message);
            return false;
        }

        private bool SaveDataToDB(Terminal terminal)
        {
            // Id 0 means a new record, which is created after the licence check; any other record
            // is updated.
            if (terminal.id.Equals(0))
            {
                // The unlicensed limit (ZKLicense.limitDevices) applies to terminals added by hand
                // as it does to searched ones.
                if (terminalBLL.GetTerminalCount() >= ZKLicense.limitDevices)
                {
                    // E.g. with a limit of 5 and 5 terminals stored, a sixth is refused and
                    // nothing is written.
                    XtraMessageBoxHelper.Error(string.Format(crm.GetString("licenseDevicesLimit", "The licence allows {0} terminals."), ZKLicense.limitDevices));
                    return false;
                }
                // Groups must exist before the combinations, because the first combination links
                // the first group; both are put on the record before CreateTerminal stores it.
                CreateACGroup(terminal);
                CreateACUnlockComb(terminal);
                // A failed create shows SaveFailed and returns false, so no log or refresh
                // follows; the groups and combinations stay on the object.
                if (terminalBLL.CreateTerminal(terminal, true) != ErrorCode.Success)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("SaveFailed"));
                    return false;
                }
                // Logged only after the create succeeds.
                LogBLL.CreateLog("Terminal", "Create", terminal.ToString());
            }
            else
            {
                // An update leaves the access groups and combinations as they are.
                if (terminalBLL.UpdateTerminal(terminal, true) != ErrorCode.Success)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("SaveFailed"));
                    return false;
                }
                LogBLL.CreateLog("Terminal", "Update", terminal.ToString());
            }
            // Reached only after a successful write, so other screens refresh only then.
            ObserverMidModule.SendMessage(null, "refreshTerminal");
            return true;
        }

        /// <summary>
        /// Five access groups, numbered 1 to 5, for terminals whose category is below 10; saved
        /// with the terminal.
        /// </summary>
        private void CreateACGroup(Terminal ter)
        {
            // Categories of 10 and above get no groups, and acGroupList is left as it was.
            if (ter.terminal_category >= 10) return;
            List<ACGroup> groups = new List<ACGroup>();
            for (int i = 1; i <= 5; i++)
            {
                // Ids 1 to 5 are named Group1 to Group5, and each points back at the terminal.
                groups.Add(new ACGroup() { acgroup_id = i, acgroup_name = "Group" + i, terminal = ter });
            }
            ter.acGroupList = groups;
        }

        /// <summary>
        /// Ten unlock combinations, numbered 1 to 10; only the first opens with a group, the
        /// terminal's first. Needs CreateACGroup first.
        /// </summary>
        private void CreateACUnlockComb(Terminal ter)
        {
            // Uses the same category rule as CreateACGroup.
            if (ter.terminal_category >= 10) return;
            List<ACUnlockComb> combs = new List<ACUnlockComb>();
            for (int i = 1; i <= 10; i++)
            {
                ACUnlockComb comb = new ACUnlockComb() { unlockComb_id = i, unlockComb_name = "Combination" + i, terminal = ter };
                // Only combination 1 gets a group, and only when groups exist.
                if (i == 1 && ter.acGroupList != null && ter.acGroupList.Count > 0)
                {
                    comb.unlockComb_group1 = ter.acGroupList[0];
                }
                combs.Add(comb);
            }
            ter.acUnlockCombList = combs;
        }

        /// <summary>
        /// Connects with what the General tab shows (saved or not) and shows what the device reports.
        /// </summary>
        private void btnTestConnect_Click(object sender, EventArgs e)
        {
            if (_terminal == null)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SelectTerminal"));
                return;
            }
            // A copy is built from the controls so that an unsaved or edited address can be
            // tested; _terminal itself takes only what the device reports.
            Terminal test = new Terminal()
            {
                id = _terminal.id,
                terminal_name = txtTerminalName.Text.Trim(),
                terminal_tcpip = txtTerminalIP.Text.Trim(),
                terminal_port = txtTerminalPort.Text.Trim().ToInt(),
                terminal_no = txtTerminalNumber.Text.Trim().ToInt(),
                terminal_connectpwd = txtTerminalPassword.Text.Trim(),
                terminal_category = categories[Math.Max(cmbTerminalCategory.SelectedIndex, 0)]
            };
            // The driver is chosen by the copy's category.
            BaseSDK sdk = GetSDK.CreatSDK(test);
            Cursor = Cursors.WaitCursor;
            try
            {
                // A missing driver or a failed connection puts the copy into the error message and
                // returns, and finally still restores the cursor.
                if (sdk == null || sdk.Connect(false, false) != ConnectState.CONNECT_SUCCESS)
                {
                    XtraMessageBoxHelper.Error(string.Format(crm.GetString("CanNotConnect2Terminal"), test));
                    return;
                }
                Parameters para = sdk.para;
                txtTerminalUsers.Text = para.user_count.ToString();
                txtTerminalFingerprints.Text = para.template_count.ToString();
                txtTerminalFaces.Text = para.faces.ToString();
                txtTerminalPunches.Text = para.punches_count.ToString();
                edtTerminalAdmins.Text = para.admin_count.ToString();
                edtTerminalFirmware.Text = para.firmwareVersion;
                edtTerminalZEM.Text = para.ZEM;
                txtAlgorithmVersion.Text = para.algorithm;
                txtTerminalType.Text = para.product_code;
                txtTerminalDateFormat.Text = DateFormatName(para.date_fmt);
                // The reported serial fills the SN box only when it is empty, so a serial already
                // typed there is kept.
                if (txtTerminalSN.Text.Trim() == string.Empty) txtTerminalSN.Text = para.terminal_sn;
                // Kept in the record; written by the next Save.
                _terminal.terminal_users = para.user_count;
                _terminal.terminal_fingerprints = para.template_count;
                _terminal.terminal_faces = para.faces;
                _terminal.terminal_punches = para.punches_count;
                _terminal.terminal_dateformat = para.date_fmt;
                _terminal.AGR_version = para.algorithm;
                _terminal.user_capacity = para.user_capacity;
                // Disconnect is reached only after a successful connection.
                sdk.Disconnect();
                XtraMessageBoxHelper.Information(crm.GetString("SuccessfullyString", "Succeeded"));
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The Data Management buttons: one device command each, chosen by the button's name.
        /// </summary>
        private void btnSendCommand_Click(object sender, EventArgs e)
        {
            // One handler serves all the Data Management buttons, and the sender's Name picks the
            // command.
            string name = ((Control)sender).Name;
            // Unlike Test Connect, this connects with _terminal rather than the controls, and it
            // needs a stored record (id not 0).
            if (_terminal == null || _terminal.id == 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SelectTerminal"));
                return;
            }
            // Only buttons whose names start with btnClear ask for Yes first; any other answer
            // stops before connecting.
            if (name.StartsWith("btnClear") && XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("SureSetValueTODevice", "Send this to the device?")) != DialogResult.Yes)
            {
                return;
            }
            // The driver is chosen by the stored record's category.
            BaseSDK sdk = GetSDK.CreatSDK(_terminal);
            Cursor = Cursors.WaitCursor;
            try
            {
                if (sdk == null || sdk.Connect(false, false) != ConnectState.CONNECT_SUCCESS)
                {
                    XtraMessageBoxHelper.Error(string.Format(crm.GetString("CanNotConnect2Terminal"), _terminal.terminal_name));
                    return;
                }
                int result;
                switch (name)
                {
                    // The spin value is converted to an int and sent with SetFreeTime.
                    case "btnSleepTimes": result = sdk.SetFreeTime(Convert.ToInt32(spinSleepTimes.Value)); break;
                    // With no format chosen, -1 marks a failure and no request is sent; otherwise
                    // the combo index is sent as the device's format number.
                    case "btnSetDateFormat": result = cmbDateFormat.SelectedIndex < 0 ? -1 : sdk.SetDeviceDateFormat(cmbDateFormat.SelectedIndex); break;
                    case "btnClearAllData": result = sdk.ClearAllData(); break;
                    case "btnClearAllFP": result = sdk.ClearUsersTemplates(); break;
                    case "btnClearAllUsers": result = sdk.ClearUsersAndTemplates(); break;
                    case "btnClearAllPunches": result = sdk.ClearAttLog(); break;
                    case "btnSyncTime": result = sdk.SetTime(); break;
                    case "btnClearAdmin": result = sdk.ClearAdmin(); break;
                    // A button name with no case here is reported as failed.
                    default: result = -1; break;
                }
                // Disconnects before logging and reporting, whatever the result.
                sdk.Disconnect();
                // The button name is logged for every attempt, failed or not.
                LogBLL.CreateLog("Terminal", name, _terminal.ToString());
                // Only a positive result counts as success; 0 or below shows the failure message.
                if (result > 0)
                    XtraMessageBoxHelper.Information(crm.GetString("SuccessfullyString", "Succeeded"));
                else
                    XtraMessageBoxHelper.Error(crm.GetString("SetOptionFailed", "Failed"));
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void ckbFailedID_CheckedChanged(object sender, EventArgs e)
        {
            // The failed-ID value can be typed only while its box is ticked.
            txtFailedID.Enabled = ckbFailedID.Checked;
        }

        private void ckbSiteCode_CheckedChanged(object sender, EventArgs e)
        {
            // The site code can be typed only while its box is ticked.
            txtSiteCode.Enabled = ckbSiteCode.Checked;
        }

        /// <summary>
        /// Door, Wiegand and duress options are read and written with the standalone driver only.
        /// </summary>
        private void cmbTerminalCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection (-1) is read as index 0, Standalone.
            int category = categories[Math.Max(cmbTerminalCategory.SelectedIndex, 0)];
            bool standalone = category == 1;
            // The MT100 panel shows only when the category equals TerminalCategory.MT100.
            pnlPT100ConnectInfo.Visible = category == (int)TerminalCategory.MT100;
            // The four option tabs show only for category 1.
            tsCommunication.PageVisible = standalone;
            tsDoor.PageVisible = standalone;
            tsWiegand.PageVisible = standalone;
            tsDuress.PageVisible = standalone;
        }

        /// <summary>
        /// An inactive terminal takes no device commands.
        /// </summary>
        private void rdgTerminalStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 (active) enables the device command group, and index 0 disables it.
            grpTerminalManagement.Enabled = rdgTerminalStatus.SelectedIndex == 1;
        }
    }
}
