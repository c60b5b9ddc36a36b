/*
 * Edits one zone record: LoadData fetches it by id with its terminals, Save copies validated
 * textbox values into it, and SaveDataToDB creates it when its id is 0 or updates it otherwise.
 * The zone being edited lives in _zone; AppendNewData keeps the zone shown before it in
 * HistoryZone so that DeleteData with cancel set can return to it. The count button fills the
 * read-only boxes from employee, template and punch queries, and the two assign methods open
 * dialogs and write employee and terminal membership changes. In Android mode
 * (GlobaVaribles.IsAndroid) changes are also queued through ControlQueue or SyncQueue, zone names
 * are limited to digits and lowercase letters, and the punch-deletion panel is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using VALLATO.UI.Interfaces;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.BLL.Terminal;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.UI.Base;
using VALLATO.Global.Utilities;
using VALLATO.DataSync;

namespace VALLATO.UI.Terminal
{
    using Terminal = VALLATO.Entities.Terminals.Terminal;

    public partial class ZoneModule : ModuleBase, IActionBase, IZoneAssign,ICheckData
    {
        /// <summary>
        /// English fallbacks that ReloadLanguage overwrites with localized strings from crm when
        /// the module loads.
        /// </summary>
        private string shouldInput = "Must input a value";
        private string invalidValue = "Invalid Value";
        private string CodeRepeat = string.Empty;
        private EmployeeBLL empBLL = new EmployeeBLL();
        private TerminalBLL terminalBLL = new TerminalBLL();
        private PunchesBLL punchesBLL = new PunchesBLL();

        /// <summary>
        /// Zone that was displayed before AppendNewData replaced it; DeleteData reloads it when a
        /// new entry is cancelled.
        /// </summary>
        private Zone HistoryZone;
        /// <summary>
        /// Zone currently being edited; an id of 0 marks one that has not been stored yet, which
        /// SaveDataToDB uses to choose create over update.
        /// </summary>
        private Zone _zone;

        private ZoneBLL zoneBLL;
        private bool isAndroid = false;
        public ZoneModule()
        {
            InitializeComponent();

            zoneBLL = new ZoneBLL();
            // Android mode is read once here; several methods below read GlobaVaribles.IsAndroid
            // directly instead.
            isAndroid = GlobaVaribles.IsAndroid;
        }

        private void ZoneModule_Load(object sender, EventArgs e)
        {
            // The panel is shown only in Android mode, and LoadData enables it only once a stored
            // zone is loaded, because the deletion needs _zone.
            pnlDeletePunches.Visible = isAndroid;
            // The counts use _zone.id, so they wait until a zone is shown.
            btnCalculate.Enabled = _zone != null;
            ReloadLanguage();
        }
        public void ReloadLanguage()
        {
            shouldInput = crm.GetString("MsgShouldInput");
            CodeRepeat = crm.GetString("MsgCodeRepeat");
            invalidValue = crm.GetString("MsgInvalidValue");
        }
        #region IActionBase Implement
        public bool AppendNewData()
        {
            // Clears the fields first, including error icons, so nothing from the previous zone
            // stays on screen.
            CleanTextEditValue();

            HistoryZone = _zone;
            _zone = new Zone();
            // Proposes the code from GetMaxCode; the user may change it, and ValidateInputData
            // rejects a code that another zone already uses.
            txtZoneCode.Text = zoneBLL.GetMaxCode().ToString();
            txtZoneCode.Enabled = true;
            txtZoneName.Enabled = true;
            // A new zone has no stored id yet, so counting and punch deletion stay off until it is
            // saved and loaded.
            btnCalculate.Enabled = false;
            pnlDeletePunches.Enabled = false;
            txtZoneName.Focus();
            return true;
        }
        public bool LoadData(object entity)
        {
            CleanTextEditValue();
            if (entity == null) return false;
            // Only the id of the passed object is used, and a fresh copy with its terminals is
            // fetched; a non-null entity that is not a Zone gives null from the as cast and throws
            // on .id.
            int id = (entity as Zone).id;
            _zone = zoneBLL.GetZoneAndTerminaByID(id);
            if (_zone != null)
            {
                btnCalculate.Enabled = true;
                pnlDeletePunches.Enabled = true;
                // In Android mode the default zone (defaultZone == 1) keeps its code and name
                // locked; every other case leaves both editable.
                if (_zone.defaultZone.Equals(1)&& GlobaVaribles.IsAndroid)
                {
                    txtZoneCode.Enabled = false;
                    txtZoneName.Enabled = false;
                }
                else
                {
                  txtZoneCode.Enabled = true;
                  txtZoneName.Enabled = true;
                }
                
                txtZoneDescription.Text = _zone.description;
                txtZoneCode.Text = _zone.zone_code.ToString();
                txtZoneName.Text = _zone.zoneName;
                // The default zone cannot be deleted, and LoadData returns false for it as it does
                // for a missing zone, so true means a stored, non-default zone.
                CCurrentRecord.AllowDelete = !(_zone.defaultZone == 1);
                return !(_zone.defaultZone == 1);
            }
            else
            {
                btnCalculate.Enabled = false;
                pnlDeletePunches.Enabled = false;
                XtraMessageBoxHelper.Error("this zone is not exist already");
                return false;
            }
        }
        /// <summary>
        /// Fills _zone from the form without writing to the database. For a stored zone it first
        /// re-reads the record by id, so only the three edited fields differ from the stored copy.
        /// </summary>
        private bool Save()
        {
            if (_zone == null) _zone = new Zone();
            if (!_zone.id.Equals(0))
            {
                _zone = zoneBLL.GetZoneByID(_zone.id);
            }
            if (ValidateInputData())
            {
                // The code box accepts digits only and at most 9 of them (MaxLength in the
                // designer), so values up to 999999999 fit an Int32.
                _zone.zone_code = Convert.ToInt32(txtZoneCode.Text.Trim());
                _zone.zoneName = txtZoneName.Text.Trim();
                _zone.description = txtZoneDescription.Text.Trim();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Writes the zone and returns true only when the BLL reports ErrorCode.Success; the log
        /// entry and the Android queue message are produced only on that success path.
        /// </summary>
        private bool SaveDataToDB(Zone zone)
        {
            bool bl = false;
            if (zone.id.Equals(0))
            {
                // A new zone gets its clientID from ZKProtoCommon.Getlong called over the full
                // long range before CreateZone.
                zone.clientID = ZKProtoCommon.Getlong(long.MinValue, long.MaxValue);
                if (zoneBLL.CreateZone(zone) == ErrorCode.Success)
                {
                    BLL.System.LogBLL.CreateLog("Zone", "Create", string.Format(crm.GetString("logAddZone"), zone.zoneName));
                    if (isAndroid)
                    {
                       ControlQueue.creatZone(zone);
                    }
                    bl = true;
                }
            }
            else
            {
                if (zoneBLL.UpdateZone(zone) == ErrorCode.Success)
                {
                    BLL.System.LogBLL.CreateLog("Zone", "Update", string.Format(crm.GetString("logUpdateZone"), zone.zoneName));
                    if (isAndroid)
                    {
                        ControlQueue.updataZone(zone);
                    }
                    bl = true;
                }
            }
            return bl;
        }
        /// <summary>
        /// Runs Save and then the database write; returns the saved zone, or null when validation
        /// or the write fails.
        /// </summary>
        public object SaveData(out bool isNew)
        {
            isNew = false;
            if (_zone == null) _zone = new Zone();
            if (Save())
            {
                // isNew is read before SaveDataToDB runs, so it reflects whether the zone was new
                // when the save began.
                isNew = _zone.id.Equals(0);
                if (SaveDataToDB(_zone))
                {
                    XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
                    return _zone;
                }
            }
            return null;
        }
        /// <summary>
        /// Skips Save and its validation and writes _zone exactly as it stands, so _zone must
        /// already be set and filled.
        /// </summary>
        public object SaveNewData(out bool isNew)
        {
            isNew = _zone.id.Equals(0);
            if (SaveDataToDB(_zone))
            {
                XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
                return _zone;
            }
            return null;
        }
        /// <summary>
        /// Nothing is deleted here. Without cancel it only clears the fields; with cancel it goes
        /// back to the zone shown before AppendNewData, or clears the current record when there was
        /// none.
        /// </summary>
        public bool DeleteData(bool cancel = false)
        {
            bool bl = false;
            CleanTextEditValue();
            if (cancel)
            {
                if (HistoryZone != null)
                {
                    // LoadData re-fetches HistoryZone by id, so the restored view shows the stored
                    // values.
                    LoadData(HistoryZone);
                }
                else
                {
                    _zone = null;
                    CCurrentRecord.AllowDelete = false;
                }
            }
            return bl;
        }
        #endregion
        
        /// <summary>
        /// Empty all textboxes
        /// </summary>
        private void CleanTextEditValue()
        {
            // Clears the error icons as well, so a warning from an earlier validation does not
            // stay beside an empty field.
            errorProvider1.Clear();
            txtZoneCode.Text = string.Empty;
            txtZoneName.Text = string.Empty;
            txtZoneDescription.Text = string.Empty;
            txtZoneFingerprints.Text = string.Empty;
            txtZonePasswords.Text = string.Empty;
            txtZoneUsers.Text = string.Empty;
            txtZonePunches.Text = string.Empty;
            txtZoneCards.Text = string.Empty;
        }
        /// <summary>
        /// Check Input Data
        /// </summary>
        private bool ValidateInputData()
        {
            // Checks run in a fixed order and stop at the first failure, so only one error icon is
            // shown at a time.
            errorProvider1.Clear();
            if (txtZoneCode.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtZoneCode, shouldInput);
                return false;
            }
            if (txtZoneName.Text.Trim() == string.Empty)
            {
                errorProvider1.SetError(txtZoneName, shouldInput);
                return false;
            }
            // Passing _zone.id leaves the zone's own record out of the duplicate checks; Save
            // creates _zone first, so it is never null here.
            if (zoneBLL.CodeExist(txtZoneCode.Text.Trim(), _zone.id))
            {
                errorProvider1.SetError(txtZoneCode, "code have exist");
                return false;
            }
            if (zoneBLL.NameExist(txtZoneName.Text.Trim(),_zone.id))
            {
                errorProvider1.SetError(txtZoneName, "name have exist");
                return false;
            }
            if (isAndroid)
            {
                // In Android mode the name must be digits or lowercase letters and contain none of
                // CommonString.InvalidInput; the description gets only the invalid-character
                // check.
                if (RegexMatch.IsNumbersOrLowerLetters(txtZoneName.Text.Trim()) == false
                    || txtZoneName.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                {
                    errorProvider1.SetError(txtZoneName, invalidValue);
                    return false;
                }
                if (txtZoneDescription.Text.Trim().IndexOfAny(CommonString.InvalidInput) >= 0)
                {
                    errorProvider1.SetError(txtZoneDescription, invalidValue);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Calculate the user, card, fingerprint, password and punch numbers for the zone
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // Five separate counts for the current zone's id, each written into its read-only box
            // as text.
            Cursor = Cursors.WaitCursor;
            txtZoneUsers.Text = empBLL.GetEmpNumberByZone(_zone.id).ToString();
            // The first argument, a template type, selects what is counted.
            txtZoneCards.Text = terminalBLL.GetTempNumberByZone((int)TemplateType.Card,_zone.id).ToString();
            txtZoneFingerprints.Text = terminalBLL.GetTempNumberByZone((int)TemplateType.FingerPrinter,_zone.id).ToString();
            txtZonePasswords.Text = terminalBLL.GetTempNumberByZone((int)TemplateType.Password,_zone.id).ToString();
            txtZonePunches.Text = punchesBLL.GetPunchesNumberByZone(_zone.id).ToString();
            // This log entry is written with an empty module and action, unlike the Zone entries
            // written elsewhere.
            BLL.System.LogBLL.CreateLog(string.Empty,string.Empty, string.Format(crm.GetString("logCalculateZoneData"), _zone.zoneName));
            Cursor = Cursors.Arrow;
        }
        
        /// <summary>
        /// Delete Punches before selected date
        /// </summary>
        private void btnDeletePunch_Click(object sender, EventArgs e)
        {
            // An empty Text means no date was picked in dateFrom.
            if (dateFrom.Text == string.Empty)
            {
                XtraMessageBoxHelper.Error(crm.GetString("MsgSelectDate"));
                return;
            }
            if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgSureDeletePunches")) == DialogResult.Yes)
            {
                // Queues deletion of this zone's punches dated before the chosen day; the panel is
                // enabled only after LoadData sets _zone.
                SyncQueue.DPunches(dateFrom.DateTime, _zone);
            }


        }

        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits and Enter (char 13) through; any other key is replaced by char 0, which
            // the text box ignores.
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == Convert.ToChar(13))
            {
            }
            else
            {
                e.KeyChar = Convert.ToChar(0);
            }
        }
        /// <summary>
        /// TextBox KeyPress event
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Outside Android mode any key is accepted in the name. In Android mode only digits,
            // lowercase letters and Backspace (char 8) pass, which matches the name rule in
            // ValidateInputData.
            if (isAndroid)
            {
                if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || e.KeyChar == Convert.ToChar(8))
                {
                }
                else
                {
                    e.KeyChar = Convert.ToChar(0);
                }
            }
        }

        #region IZoneAssign Impletement

        /// <summary>
        /// Assign / Remove Employees to Zone
        /// </summary>
        public void ZoneAssignEmp()
        {
            if (_zone != null)
            {
                // Re-reads the zone to take its current zoneID, which is copied onto _zone before
                // the dialog is built from it.
                Zone currentzone = zoneBLL.GetZoneByID(_zone.id);
                _zone.zoneID = currentzone.zoneID;
                AssignEmployee assignEmployee = new AssignEmployee(_zone);

                assignEmployee.FormCaption = crm.GetString("AssignEmp");
                assignEmployee.StartPosition = FormStartPosition.CenterScreen;
                assignEmployee.generateTreeView();
                if (assignEmployee.ShowDialog() == DialogResult.OK)
                {
                    List<Employee> AddList = assignEmployee.GetAddedEmployeeList();
                  List<Employee> RemoveList = assignEmployee.GetRemoveEmployeeList();
                    // An OK with no additions and no removals ends the method without writing
                    // anything or showing a message.
                    if (AddList.Count == 0&& RemoveList.Count==0)
                    {
                        return;
                    }
                    if (RemoveList.Count>0)
                    {
                        // IDs starts as "-1" and each removed id is appended after a comma;
                        // removing employees 5 and 9 yields "-1,5,9".
                        string IDs = "-1";
                        foreach (Employee employee in RemoveList)
                        {
                            IDs = string.Format("{0},{1}", IDs, employee.id);
                        }
                        new EmployeeBLL().DeleteEmployeeZone(IDs, currentzone.id);
                    }

                    // Removals above run outside this try, so an exception from DeleteEmployeeZone
                    // is not turned into the SaveFailed message.
                    try
                    {
                        if (AddList.Count > 0)
                        {
                            var employeeZoneList = new List<EmployeeZone>();
                            AddList.ForEach(e => { employeeZoneList.Add(new EmployeeZone() { employee = e, zone = currentzone }); });
                            new EmployeeBLL().BatchAddEmployeeZone(employeeZoneList);
                        }

                        // In Android mode each added employee is queued on its own with this zone,
                        // while the removed employees go out as one list.
                        if (GlobaVaribles.IsAndroid)
                        {
                            foreach (Employee emp in AddList)
                            {
                                SyncQueue.EmployeeToZone(emp, new List<Zone>() { this._zone });
                            }
                            SyncQueue.DEmpList(RemoveList, new List<Zone>() { this._zone });
                        }
                        XtraMessageBoxHelper.Information(crm.GetString("SaveSuccuss"));
                        BLL.System.LogBLL.CreateLog("Zone", "Assign", string.Format(crm.GetString("logZoneAssignEmp"), _zone.zoneName));

                    }
                    catch
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("SaveFailed"));
                    }
                }
            }
        }
        /// <summary>
        /// Assign / Remove Terminal to Zone 
        /// </summary>
        public void ZoneAssignTerminal()
        {
            if (_zone != null)
            {
                // Same zoneID refresh as in ZoneAssignEmp, done before the dialog is built from
                // _zone.
                Zone currentzone = zoneBLL.GetZoneByID(_zone.id);
                _zone.zoneID = currentzone.zoneID;
                AssignTerminal assignTerminal = new AssignTerminal(_zone);
                assignTerminal.FormCaption = crm.GetString("AssignDevice");
                assignTerminal.StartPosition = FormStartPosition.CenterScreen;

                if (assignTerminal.ShowDialog() == DialogResult.OK)
                {
                    List<Terminal> addTer = assignTerminal.GetAddedDevice();
                    List<Terminal> removeTer = assignTerminal.GetRemovedDevice();
                    if (addTer.Count == 0 && removeTer.Count == 0)
                    {
                        return;
                    }
                    // Added terminals join _zone.terminalList in memory; in Android mode each is
                    // also queued as assigned to this zone and edited.
                    foreach (Terminal d in addTer)
                    {
                        _zone.terminalList.Add(d);
                        if (GlobaVaribles.IsAndroid)
                        {
                            ControlQueue.setClient2Zone(d, _zone);
                            ControlQueue.editClient(d);
                        }
                    }
                    List<Terminal> terminals = new List<Terminal>();
                    // Collects the members whose id is in the removed list. In Android mode each
                    // one is queued for removal and then created again.
                    foreach (Terminal device in _zone.terminalList)
                    {
                        Terminal temp = removeTer.Find(delegate(Terminal a) { return a.id == device.id; });
                        if (temp != null)
                        {
                            terminals.Add(device);
                            if (GlobaVaribles.IsAndroid)
                            {
                                ControlQueue.removeClient(device.terminal_sn);
                                ControlQueue.createClient(device);
                            }
                        }
                    }
                    // Removes, by id, the first match of each collected terminal from a copy of
                    // the list; for members 1, 2, 3 with 4 added and 2 removed the result is 1, 3,
                    // 4.
                    var new_zoneTerminals = new List<Terminal>(_zone.terminalList);
                    foreach (Terminal device in terminals)
                    {
                        int index = new_zoneTerminals.FindIndex(t => t.id == device.id);
                        if (index >= 0)
                        {
                            new_zoneTerminals.RemoveAt(index);
                        }
                    }
                    _zone.terminalList = new_zoneTerminals;
                    // zoneID is read once more from the database just before UpdateZone stores the
                    // new terminal list.
                    _zone.zoneID = zoneBLL.GetZoneByID(_zone.id).zoneID;
                    ErrorCode error = zoneBLL.UpdateZone(_zone);
                    if (error == ErrorCode.Success)
                    {
                        XtraMessageBoxHelper.Information(crm.GetString("SaveSuccuss"));
                        BLL.System.LogBLL.CreateLog("Zone", "Assign", string.Format(crm.GetString("logZoneAssignTer"), _zone.zoneName));
                    }
                    else
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("SaveFailed"));
                    }
                }
            }
        } 
        #endregion
         
        /// <summary>
        /// Tells the caller whether the form holds unsaved changes. It returns false when no zone
        /// is loaded or the form matches the zone, and true with valid set to false when validation
        /// fails.
        /// </summary>
        public bool ChangedData(out bool valid)
        {
            
            valid = true;
            if (_zone == null) return  false;

            // The deep clone keeps the state before Save, which overwrites _zone with the stored
            // record plus the form values; the two are then compared with Zone.Equals.
            Zone oldzone = _zone.DeepClone() as Zone;
            if (Save()==true)
            {
                if (oldzone.Equals(_zone))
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
    }
}
