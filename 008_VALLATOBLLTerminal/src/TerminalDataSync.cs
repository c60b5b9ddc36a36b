/*
 * For each zone, connects to the zone's active terminals, downloads their employees and templates,
 * and removes from each device the employees recorded as deleted for it. It merges the downloaded
 * records with the database lists held in memory and saves new and changed ones. It then uploads
 * the zone's employees, templates, workcodes and messages back to every active terminal. The
 * caller must set DBEmployeeList, DBTemplateList, DefaultDepartment, WorkcodeList and the message
 * format strings before calling SyncData. Both database lists gain the newly found records during
 * the run, so later terminals and zones match against them. Progress and errors go out only
 * through the onMessage event.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;

using VALLATO.SDKFactory;
using VALLATO.Entities.Terminals;
using VALLATO.Entities.Constants;
using VALLATO.BLL.Terminal;
using VALLATO.BLL.HR;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;

using VALLATO.Log;
using VALLATO.Permission;

namespace VALLATO.BLL.Terminal
{
    using Terminal = VALLATO.Entities.Terminals.Terminal;

    /// <summary>
    /// Synchronize employee and template data with terminals
    /// </summary>
    public class TerminalDataSync
    {
        #region Private variables
        /// <summary>
        /// Both constructors overwrite this initial value.
        /// </summary>
        private DataSyncOption syncOption = new DataSyncOption();
        /// <summary>
        /// SyncData reads only the id of each zone here and reloads the zone with its terminals
        /// from the database.
        /// </summary>
        private List<Zone> zoneList;
        private EmployeeBLL employeeBll = new EmployeeBLL();
        private TemplateBLL templateBll = new TemplateBLL();
        private ZoneBLL zoneBll = new ZoneBLL();
        private Department defaultDepartment = null;
        /// <summary>
        /// Replaced through DBEmployeeList. GetNewEnrolledEmployees appends every new terminal
        /// employee to it, so a PIN seen again on a later terminal or zone is matched instead of
        /// being created twice.
        /// </summary>
        private List<Employee> list_DBEmployees = new List<Employee>();
        /// <summary>
        /// Replaced through DBTemplateList. GetNewEnrolledTemplate appends new terminal templates
        /// so they are matched, not duplicated, on later terminals.
        /// </summary>
        private List<Template> list_DBTemplates = new List<Template>();
        private List<Workcode> workcodeList = new List<Workcode>();
        /// <summary>
        /// Reloaded for each zone when uploadMessage is set, and sent by UploadData through SetSMS.
        /// </summary>
        private List<Message> messageList = new List<Message>();
        /// <summary>
        /// Gains the entity links of every message of each zone in turn; it is only added to within
        /// SyncData, so links from earlier zones stay in it for later ones.
        /// </summary>
        private List<Message2Entity> msg2EntityList = new List<Message2Entity>();
        private ZKProtoSyncQueueBLL zkProtoSyncQueueBll = new ZKProtoSyncQueueBLL(); 

        #endregion

        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="ZoneList"></param>
        public TerminalDataSync(List<Zone> ZoneList)
        {
            // The default constructor turns on every sync option, including taking the software's
            // data over the terminal's and batch uploads.
            zoneList = ZoneList;

            // initiate DataSyncOption
            syncOption = new DataSyncOption
            {
                syncFace = true,
                syncFingerPrinter = true,
                syncPhoto = true,
                useSoftwareData = true,
                uploadMessage = true,
                uploadWorkcode = true,
                highRateMode = true
            };
        }
        /// <summary>
        /// Settable option constructor
        /// </summary>
        /// <param name="ZoneList"></param>
        /// <param name="SyncOption"></param>
        public TerminalDataSync(List<Zone> ZoneList, DataSyncOption SyncOption)
        {
            zoneList = ZoneList;

            // The caller's option object is used as given, with no defaults filled in.
            syncOption = SyncOption;
        }
        #endregion
        /// <summary>
        /// Get terminal's deleted employees.
        /// </summary>
        /// <param name="terminal_id"></param>
        /// <returns></returns>
        private List<Entities.HR.DeletedEmployee> GetDeletedEmployee(int terminal_id)
        {
            DeletedEmployeeBLL deletedEmpBLL = new DeletedEmployeeBLL();

            // Returns the deletion records of this one terminal; DeleteEmployees removes from the
            // device the PINs listed in them.
            return deletedEmpBLL.GetDeletedEmployeeByTermina(terminal_id);
        }

        /// <summary>
        /// Save new employees
        /// </summary>
        /// <param name="newEmployees"></param>
        /// <returns></returns>
        private int SaveNewEmployees(List<Employee> newEmployees, out string message)
        {
            // Returns the number saved on success, 0 for an empty list, -1 when the license user
            // limit would be passed and -2 when the batch save fails or throws. Only the -2 case
            // can fill message.
            bool result = false;
            message = String.Empty;
            if (newEmployees.Count == 0)
                return 0;

            // Example: with 990 employees stored, 20 new ones and a limit of 1000, 1010 exceeds
            // the limit, so nothing is saved and -1 is returned.
            int usedUserCount = this.employeeBll.GetEmployeeCount();
            if (usedUserCount + newEmployees.Count > ZKLicense.limitUsers)
                return -1;

            // The batch API takes a list of objects, so each employee is added to a new list.
            List<object> list_obj = new List<object>();
            newEmployees.ForEach(i => list_obj.Add(i));

            try
            {
                result = employeeBll.BatchCreateEmployee(list_obj);
            }
            catch (Exception e)
            {
                message = e.Message;
            }

            // A false result with no exception also gives -2, and message then stays empty.
            return result ? newEmployees.Count : -2;
        }
        /// <summary>
        /// Save update employees
        /// </summary>
        /// <param name="updateEmployees"></param>
        private void SaveUpdateEmployees(List<Employee> updateEmployees, out string message)
        {
            // Errors are caught and only reported through message; SaveEmployee and SaveData
            // discard that message.
            message = String.Empty;
            List<object> list_obj = new List<object>();

            try
            {
                updateEmployees.ForEach(i => list_obj.Add(i));
                employeeBll.BatchUpdateEmployee(list_obj, true);
            }
            catch (Exception e)
            {
                message = e.Message;
            }
            
        }
        /// <summary>
        /// Save new templates
        /// </summary>
        /// <param name="newTemplates"></param>
        /// <returns></returns>
        private int SaveNewTemplate(List<Template> newTemplates, out string message)
        {
            bool result = false;
            message = String.Empty;
            // Returning 0 for an empty list makes the callers send no message.
            if (newTemplates.Count == 0)
                return 0;
            List<object> list_obj = new List<object>();

            try
            {
                newTemplates.ForEach(i => list_obj.Add(i));
                result = templateBll.BatchCreateTemplate(list_obj, true);
            }
            catch (Exception e)
            {
                message = e.Message;
            }          

            // As with employees, -2 marks a failed or throwing batch create, and any exception
            // text is in message.
            return result ? newTemplates.Count : -2;
        }
        /// <summary>
        /// Save update templates
        /// </summary>
        /// <param name="updateTemplates"></param>
        private void SaveUpdateTemplate(List<Template> updateTemplates, out string message)
        {
            // Failures are caught into message, which the callers do not report.
            message = String.Empty;
            List<object> list_obj = new List<object>();


            try
            {
                updateTemplates.ForEach(i => list_obj.Add(i));
                templateBll.BatchUpdateTemplate(list_obj, true);
            }
            catch (Exception e)
            {
                message = e.Message;
            }          
        }

        /// <summary>
        /// Delete employees on terminal that are marked as deleted for this terminal.
        /// </summary>
        /// <param name="employees"></param>
        private void DeleteEmployees(BaseSDK baseSDK, List<Entities.HR.DeletedEmployee> deletedEmployeeList, List<Employee> employeesInTerminal, int terminal_id)
        {
            // The matching employees are taken out of the caller's terminal list, so the merge
            // that follows and the template download skip them.
            List<Employee> empToDelete = employeesInTerminal.FindAll(aemp => deletedEmployeeList.Any(e => e.emp_pin == aemp.emp_pin));
            foreach (var emp in empToDelete)
            {
                employeesInTerminal.RemoveAll(e => e.emp_pin == emp.emp_pin);
            }

            string result = string.Empty;
            List<string> deletedEmpPin = new List<string>();
            // DelEmps runs even when no PIN matched. Only the PINs it reports as deleted have
            // their deletion records removed, so a failed delete is tried again on the next sync.
            baseSDK.DelEmps(empToDelete, out result, out deletedEmpPin);
            if (deletedEmpPin.Count > 0)
            {
                DeletedEmployeeBLL deletedEmpBLL = new DeletedEmployeeBLL();
                // The list starts with "-1" and each deleted PIN follows after a comma; for PINs 5
                // and 7 it reads "-1,5,7".
                string emp_pin = "-1";
                foreach (string e1 in deletedEmpPin)
                {
                    emp_pin = string.Format("{0},{1}", emp_pin, e1);
                }

                // delete employee demised
                deletedEmpBLL.DeleteDeletedEmployee(emp_pin, terminal_id);
            }
        }
        /// <summary>
        /// Get new enrolled employees that is not in database.
        /// Add these employees into 'zone''s employee collection
        /// </summary>
        /// <param name="employeesInTerminal"></param>
        /// <param name="employeesInZone"></param>
        /// <param name="zone"></param>
        /// <returns></returns>
        private List<Employee> GetNewEnrolledEmployees(List<Employee> employeesInTerminal, List<Employee> employeesInZone, Zone zone, out List<Employee> terminal_update_employee )
        {
            // Sorts each terminal employee by its PIN. A zone member gets the zone record's id;
            // with useSoftwareData off, the zone record also takes the terminal's privilege, card
            // number, password and name and is queued for update. A PIN unknown to the database
            // becomes a new zone employee. A PIN known to the database but not in the zone is only
            // linked to the zone.
            List<Employee> result = new List<Employee>();
            terminal_update_employee = new List<Employee>();
            // This placeholder is overwritten by the first lookup.
            Employee tempEmployee = new Employee();
            foreach (Employee emp in employeesInTerminal)
            {
                //Comparison of employees in quickly acquisition of terminal and employees in zone
                //Called attention to: employees in quickly acquisition of terminal according to EMP_PIN can find employees within zone own
                //If found in the zone have Employee, says that it is at Zone, Employee by Terminal of Download has been taken
                //If it is not within zone to find employees, its EMP_PIN recorded for comparison database
                tempEmployee = employeesInZone.Find(aemp => emp.emp_pin == aemp.emp_pin);
                if (tempEmployee != null)
                {
                    emp.id = tempEmployee.id;

                    // With useSoftwareData on, the stored record wins and the terminal's values
                    // are ignored.
                    if (!syncOption.useSoftwareData)
                    {
                        tempEmployee.emp_privilege = emp.emp_privilege;
                        tempEmployee.emp_cardNumber = emp.emp_cardNumber;
                        tempEmployee.emp_pwd = emp.emp_pwd;
                        tempEmployee.emp_Name = emp.emp_Name;
                        terminal_update_employee.Add(tempEmployee);
                    }
                }
                else if (tempEmployee == null)
                {
                    // Falls back to all known employees, including those added earlier in this
                    // run.
                    tempEmployee = list_DBEmployees.Find(aemp => emp.emp_pin == aemp.emp_pin);
                    if (tempEmployee == null)//Not in the database either: treat it as a new employee of this zone
                    {
                        // Defaults for a new employee: active, hire date 1970-01-01, salary mode,
                        // the default department, and membership of only this zone.
                        emp.emp_active = 1;
                        emp.emp_hiredate = new DateTime(1970, 1, 1);
                        emp.emp_operationmode = (int)OperationMode.Salary;
                        emp.department = defaultDepartment;
                        emp.zoneList = new List<Zone> { zone };
                        list_DBEmployees.Add(emp);
                        result.Add(emp);
                        // Adding it to the zone list lets the next terminal match it and lets
                        // UploadData send it to every active terminal of the zone.
                        employeesInZone.Add(emp);
                    }

                    else
                    {
                        try
                        {
                            // This employee is not added to the zone list, so it is not uploaded
                            // in this run. A failed link is logged and the loop goes on.
                            employeeBll.AddEmployeeZone(tempEmployee.id, zone.id);
                        }
                        catch(Exception ex)
                        {
                            LogHelper.Error(ex.Message, null);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Get new enrolled templates that is not in database.
        /// </summary>
        /// <param name="templateInTerminal"></param>
        /// <param name="templateInZone"></param>
        /// <returns></returns>
        private List<Template> GetNewEnrolledTemplate(List<Template> templateInTerminal, List<Template> templateInZone,out List<Template> terminal_update_terminal)
        {
            // Templates match on employee PIN, template index and type together. A zone match is
            // always queued for update with the terminal's data, whatever useSoftwareData says. A
            // new triple is added to the result, the zone list and the database list. A triple
            // found only in the database is left alone.
            List<Template> result = new List<Template>();
            terminal_update_terminal = new List<Template>();
            Template t = new Template();
            foreach (Template terTemplate in templateInTerminal)
            {
                //Comparison of templates in quickly acquisition of terminal and employees in zone
                //If found in the zone have Template, says that it is at Zone, Template by Terminal of Download has been taken
                t = templateInZone.Find(atemplate => terTemplate.employee.emp_pin == atemplate.employee.emp_pin && terTemplate.template_index == atemplate.template_index 
                    && terTemplate.template_type==atemplate.template_type);
                if (t != null)
                {
                    // The downloaded template takes the stored id so it updates that row. The zone
                    // list keeps its own object, so UploadData sends the stored version, not this
                    // one.
                    terTemplate.id = t.id;
                    t = terTemplate as Template;
                    terminal_update_terminal.Add(t);
                    continue;
                }
                else if (t == null)
                {
                    t= list_DBTemplates.Find(atemplate => terTemplate.employee.emp_pin == atemplate.employee.emp_pin && terTemplate.template_index == atemplate.template_index
                    && terTemplate.template_type == atemplate.template_type);
                    if (t == null)
                    {
                        result.Add(terTemplate);
                        templateInZone.Add(terTemplate);
                        // Adding the template to both lists keeps later terminals from saving it a
                        // second time.
                        list_DBTemplates.Add(terTemplate);
                    }
                }
                else
                {
                    terTemplate.id = t.id;
                    t = terTemplate as Template;
                    terminal_update_terminal.Add(t);
                }
            }

            return result;
        }
        /// <summary>
        /// Delete the employee and template data in machine, when machine is first connected.
        /// </summary>
        /// <param name="sdk"></param>
        /// <param name="terminal"></param>
        private void HandleFirstConnectTerminal(BaseSDK baseSDK, Terminal terminal)
        {
            // Runs only for a first connection with policy 0, and before the download, so the
            // device then returns no employees or templates and is refilled by UploadData. Saving
            // first_connect as false means this runs once per terminal.
            baseSDK.ClearUsersAndTemplates();
            terminal.first_connect = false;
            TerminalBLL terbs = new TerminalBLL();
            terbs.UpdateTerminal(terminal, true);
        }
        /// <summary>
        /// Upload template to terminals.
        /// </summary>
        /// <param name="zoneEmployeeList"></param>
        /// <param name="terminalList"></param>
        /// <param name="zoneTemplateList"></param>
        private void UploadData(List<Employee> zoneEmployeeList, List<Terminal> terminalList, List<Template> zoneTemplateList)
        {                    
            // Photos are written to the photo directory as PIN plus ".jpg" before any terminal is
            // contacted, whether or not a terminal later connects. Null or empty photos are
            // skipped.
            if (syncOption.syncPhoto)
            {
                string fileName = string.Empty;
                foreach (var item in zoneEmployeeList)
                {
                    if (item.emp_photo != null)
                    {
                        if (item.emp_photo.Length > 0)
                        {
                            fileName = GlobaVaribles.UserPhotoDirectory + @"\";
                            fileName = fileName + item.emp_pin.ToString() + ".jpg";
                            File.WriteAllBytes(fileName, item.emp_photo);
                        }
                    }
                }
            }

            foreach (var terminal in terminalList)
            {
                try
                {
                    var baseSdk = GetSDK.CreatSDK(terminal);
                    // Terminals with no SDK or a connect result of zero or less are skipped
                    // without a message. A low password complexity result is reported and, if
                    // positive, upload still goes ahead.
                    if (baseSdk == null) continue;

                    // The SDK takes these format strings for its own per-user and per-template
                    // error messages.
                    baseSdk.setTemplateError = setTemplateError;
                    baseSdk.setUserError = setUserError;

                    int nRet = baseSdk.Connect(false,true);
                    if (nRet == ConnectState.LOW_PASSWORD_COMPLEXITY)
                    {
                        SendMessage("Low password complexity");
                    }
                    if (nRet <= 0) continue;

                    string strLog = string.Empty;
                    // The header ends with the zone's employee count over the terminal's capacity,
                    // as in ":120/3000".
                    SendMessage(string.Format(BeginUploadEmployee, terminal) + ":" + string.Format("{0}/{1}", zoneEmployeeList.Count, terminal.user_capacity));
                    // Batch mode is used only when highRateMode is set and the SDK accepts
                    // BeginBatchUpdate; otherwise each upload applies at once.
                    bool nBatch = syncOption.highRateMode ? baseSdk.BeginBatchUpdate() : false;

                    int TotalSuccess = 0, TotalPhoto = 0, TotalTemplates = 0;
                    int _tmpPhoto, _tmpTemplates;
                    foreach (var employee in zoneEmployeeList) //If the employee to enable, then download
                    {
                        // Only employees with emp_active equal to 1 are sent.
                        if (employee.emp_active != 1) continue;

                        // Templates whose type reads "99" go in the face list, and only when
                        // syncFace is set. All others go in the fingerprint list, and only when
                        // syncFingerPrinter is set.
                        TotalSuccess += baseSdk.uploadEmployeeInfo(employee,
                                                syncOption.syncFingerPrinter ? zoneTemplateList.FindAll(t => t.employee.id == employee.id && t.template_type.ToString() != "99") : new List<Template>(),
                                                syncOption.syncFace ? zoneTemplateList.FindAll(t => t.employee.id == employee.id && t.template_type.ToString().Equals("99")) : new List<Template>(),
                                                syncOption.syncPhoto,
                                                out strLog,
                                                out _tmpPhoto,
                                                out _tmpTemplates);
                        // The photo and template counts are added up per terminal for the summary
                        // message.
                        TotalPhoto += _tmpPhoto;
                        TotalTemplates += _tmpTemplates;
                    }
                    SendMessage(string.Format(UploadEmployeeToTerminal, TotalSuccess, TotalPhoto, TotalTemplates, terminal));
                    // strLog is overwritten by each employee, so only the last upload's log is
                    // shown.
                    if (!string.IsNullOrEmpty(strLog)) SendMessage(strLog);  //If strLog is not empty, prompt

                    if (nBatch)
                    {
                        // The batch is applied here, after all employees have been queued.
                        if (!baseSdk.BatchUpdate())
                            SendMessage(@"Batch upload data failed.");
                    }

                    // Workcodes and messages are sent after the employee data. Their logs go into
                    // strLog but are not reported.
                    if (syncOption.uploadWorkcode) baseSdk.SetWorkcode(workcodeList, out strLog);

                    if (syncOption.uploadMessage)
                    {
                        baseSdk.SetSMS(messageList,out strLog);
                        baseSdk.SetUserSMS(msg2EntityList, out strLog);
                    }

                    baseSdk.Disconnect();
                }
                catch (Exception ex)
                {
                    SendMessage(ex.Message);
                    break;
                }
            }
        }
        /// <summary>
        /// Deal with save employee.
        /// </summary>
        /// <param name="newEnrolledEmployees"></param>
        /// <param name="updatedEmployees"></param>
        private void SaveEmployee(List<Employee> newEnrolledEmployees, List<Employee> updatedEmployees)
        {
            // Sends one message for the new-employee result (saved count, license limit or
            // failure), then saves the updates. A result of 0 sends nothing.
            string log = string.Empty;

            int TotalNewEmployees = SaveNewEmployees(newEnrolledEmployees, out log);
            if (TotalNewEmployees > 0)
                SendMessage(string.Format(MsgSaveNewEmployees,TotalNewEmployees));
            else if (TotalNewEmployees == -1)
                SendMessage(licenseUsersLimit);
            else if (TotalNewEmployees == -2)
                SendMessage(string.Format(MsgSaveNewEmployeesFailed,log));

            SaveUpdateEmployees(updatedEmployees, out log);

        }
        /// <summary>
        /// Deal with save template.
        /// </summary>
        /// <param name="newEnrolledTemplate"></param>
        /// <param name="updatedTemplate"></param>
        private void SaveTemplate(List<Template> newEnrolledTemplate, List<Template> updatedTemplate)
        {
            // Templates have no license limit, so only a count or a failure is reported.
            string log = string.Empty;
            int TotalNewTemplated = SaveNewTemplate(newEnrolledTemplate, out log);
            if (TotalNewTemplated > 0)
                SendMessage(string.Format(MsgSaveNewTemplates,TotalNewTemplated));
            else if (TotalNewTemplated == -2)
                SendMessage(string.Format(MsgSaveNewTemplatesFailed,log));

            SaveUpdateTemplate(updatedTemplate, out log);
           
        }
        /// <summary>
        /// Deal with save data
        /// </summary>
        /// <param name="newEnrolledEmployees"></param>
        /// <param name="updatedEmployees"></param>
        /// <param name="newEnrolledTemplate"></param>
        /// <param name="updatedTemplate"></param>
        private void SaveData(List<Employee> newEnrolledEmployees, List<Employee> updatedEmployees, List<Template> newEnrolledTemplate, List<Template> updatedTemplate)
        {
            // Does the work of SaveEmployee and SaveTemplate in one call, employees first.
            string log = string.Empty;

            int TotalNewEmployees = SaveNewEmployees(newEnrolledEmployees,out log);
            if (TotalNewEmployees > 0)
                SendMessage(string.Format(MsgSaveNewEmployees,TotalNewEmployees));
            else if (TotalNewEmployees == -1)
                SendMessage(licenseUsersLimit);
            else if (TotalNewEmployees == -2)
                SendMessage(string.Format(MsgSaveNewEmployeesFailed,log));

            SaveUpdateEmployees(updatedEmployees, out log);

            int TotalNewTemplated = SaveNewTemplate(newEnrolledTemplate, out log);
            if (TotalNewTemplated > 0)
                SendMessage(string.Format(MsgSaveNewTemplates,TotalNewTemplated));
            else if (TotalNewTemplated == -2)
                SendMessage(string.Format(MsgSaveNewTemplatesFailed,log));

            SaveUpdateTemplate(updatedTemplate, out log);
        }
        /// <summary>
        /// Sync data between zone database and terminal
        /// </summary>
        public void SyncData()
        {
            // These lists gather one terminal's results and are cleared after each save, so each
            // terminal's data is stored before the next one is read.
            List<Employee> newEnrolledEmployees = new List<Employee>();
            List<Template> newEnrolledTemplate = new List<Template>();
            List<Employee> terminal_update_employee = new List<Employee>();
            List<Employee> updated_terminal_employee = new List<Employee>();
            List<Template> terminal_update_template = new List<Template>();
            List<Template> updated_terminal_template = new List<Template>();
            string log = string.Empty;
            Zone zone = null;
            MessageBLL msgbs = new MessageBLL();
            Message2EntityBLL msg2Entybs = new Message2EntityBLL();

            foreach (Zone aZone in zoneList)
            {
                // A zone that can no longer be loaded is skipped.
                zone = zoneBll.GetZoneAndTerminaByID(aZone.id);
                if (zone == null) continue;
                List<int> zoneEmployeeIDList = employeeBll.GetZoneEmployeeIDs(aZone.id);

                // messageList is replaced for each zone, while msg2EntityList keeps adding links.
                if (syncOption.uploadMessage)
                {
                    messageList = msgbs.GetMessageByZone(aZone.id);
                    foreach (Message msg in messageList)
                    {
                        msg2EntityList.AddRange(msg2Entybs.GetMessage2EntityByMessage(msg.id));
                    }
                }
                try
                {
                    Zone o = new Zone();
                    o.zoneEmployeeList = new List<Employee>();
                    // Zone members come from the in-memory database list by id. If DBEmployeeList
                    // was never set, the zone has no employees and nothing is uploaded.
                    foreach (var employee_id in zoneEmployeeIDList)
                    {
                        o.zoneEmployeeList.AddRange(list_DBEmployees.FindAll(e => e.id == employee_id));   //To correspond to a record in the database employee, note that in the field allowModify Employee
                    }

                    // Only FingerPrinter templates belonging to zone members form the upload set;
                    // GetNewEnrolledTemplate also adds new terminal templates to it.
                    List<Template> updateTemplate = list_DBTemplates.FindAll(temp => o.zoneEmployeeList.Any(e => e.emp_pin == temp.employee.emp_pin && temp.flag == (int)TemplateType.FingerPrinter));

                    // Only terminals with status 1 that are not ZPads and not from WDMS take
                    // part.
                    List<Terminal> list_active_terminal = new List<Terminal>(zone.terminalList).FindAll(ter => ter.terminal_status == 1 && ter.terminal_category != (int)TerminalCategory.ZPad && ter.isfromWDMS!=1);
                    if (list_active_terminal.Count == 0)
                    {
                        SendMessage(string.Format(NoActiveTerminal, zone.zoneName));
                        // This continue goes on to the next zone and skips download and upload
                        // alike.
                        continue;
                    }

                    foreach (var terminal in list_active_terminal)
                    {
                        try
                        {
                            BaseSDK baseSDK = SDKFactory.GetSDK.CreatSDK(terminal);
                            if (baseSDK == null)
                                continue;
                            // When photos are synced, the SDK also fetches them during download.
                            baseSDK.getPhoto = syncOption.syncPhoto;
                            baseSDK.DeleteEmployeeFailed = DeleteEmployeeFailed;

                            SendMessage(string.Format(connect2Terminal, terminal));
                            // The arguments match UploadData's call. A result above zero means the
                            // connection was made.
                            int nRet = baseSDK.Connect(false,true);
                            if (nRet > 0)//Establish connection, if successful, then get employee information
                            {
                                if (terminal.first_connect && terminal.policy == 0)
                                {
                                    HandleFirstConnectTerminal(baseSDK, terminal);
                                }

                                SendMessage(string.Format(BeginDownloadEmployee, terminal));
                                List<Employee> employeesInTerminal = baseSDK.GetEmps();
                                SendMessage(string.Format(DownloadEmployee, employeesInTerminal.Count, terminal));

                                //delete employees in the terminal
                                var deletedEmployeeList = this.GetDeletedEmployee(terminal.id);
                                // Deleting before the merge keeps removed employees from coming
                                // back as new enrollments.
                                DeleteEmployees(baseSDK, deletedEmployeeList, employeesInTerminal, terminal.id);

                                List<Employee> terminal_updated_employee = new List<Employee>();
                                // The zone's employee list is passed in, so new employees found
                                // here are also matched on the next terminal and uploaded later.
                                newEnrolledEmployees.AddRange(GetNewEnrolledEmployees(employeesInTerminal, o.zoneEmployeeList, zone, out terminal_updated_employee));
                                updated_terminal_employee.AddRange(terminal_updated_employee);
                                
                                // Saving right after each terminal writes its new employees to the
                                // database before the next terminal is read.
                                SaveEmployee(newEnrolledEmployees, updated_terminal_employee);

                                newEnrolledEmployees.Clear();
                                updated_terminal_employee.Clear();

                                if (syncOption.syncFingerPrinter)//If you want to Download fingerprint templates, the program will start to download from the terminal fingerprint templates
                                {
                                    SendMessage(string.Format(BeginDownloadTemplate, terminal));

                                    // Templates are requested only for employees still in the list
                                    // after deletion. The syncFace flag decides whether face
                                    // templates are included.
                                    List<Template> templatesInTerminal = baseSDK.GetTmps(employeesInTerminal, syncOption.syncFace);
                                    SendMessage(string.Format(DownloadTemplate, templatesInTerminal.Count, terminal));

                                    List<Template> terminal_updated_template = new List<Template>();

                                    // updateTemplate is the zone's upload set, so new templates
                                    // found here are also sent to every terminal by UploadData.
                                    newEnrolledTemplate.AddRange(GetNewEnrolledTemplate(templatesInTerminal, updateTemplate, out terminal_updated_template));
                                    updated_terminal_template.AddRange(terminal_updated_template);

                                    SaveTemplate(newEnrolledTemplate, updated_terminal_template);

                                    newEnrolledTemplate.Clear();
                                    updated_terminal_template.Clear();
                                }

                                baseSDK.Disconnect();
                            }
                            else
                            {
                                SendMessage(string.Format(connectFailedStr,terminal));
                            }
                        }
                        catch (Exception ex)
                        {
                            SendMessage(ex.Message);
                            break;
                        }
                    }

                    // Short pauses separate the download and upload phases.
                    System.Threading.Thread.Sleep(100);

                    // The upload list includes new employees and templates found during download,
                    // and goes to every active terminal, including those that failed to connect
                    // above.
                    UploadData(o.zoneEmployeeList, list_active_terminal, updateTemplate);

                    System.Threading.Thread.Sleep(100);
                }
                catch(Exception ex)
                {
                    SendMessage(ex.Message);
                }
                
            }

            // Sent once after all zones, whether or not any failed.
            SendMessage(MsgSyncDataFinished);
            return;
        }

        /// <summary>
        /// Write-only. New employees created during sync get this department.
        /// </summary>
        public Department DefaultDepartment
        {
            set { defaultDepartment = value; }
        }

        /// <summary>
        /// Must be set before SyncData; zone membership and duplicate checks both read this list,
        /// and the sync adds to it.
        /// </summary>
        public List<Employee> DBEmployeeList
        {
            set { list_DBEmployees = value; }
        }

        /// <summary>
        /// Must be set before SyncData; only FingerPrinter-flagged entries of zone members form
        /// each zone's upload set.
        /// </summary>
        public List<Template> DBTemplateList
        {
            set { list_DBTemplates = value; }
        }

        /// <summary>
        /// Sent to each terminal when uploadWorkcode is set.
        /// </summary>
        public List<Workcode> WorkcodeList
        {
            set { workcodeList = value; }
        }

        #region Sync Event Delegate

        public delegate void MessageEvent(String message);

        public event MessageEvent onMessage;

        /// <summary>
        /// When no handler is attached, the message is dropped.
        /// </summary>
        private void SendMessage(String msg)
        {
            if (this.onMessage != null)
            {
                this.onMessage(msg);
            }
        }
        #endregion

        #region Notice

        /// <summary>
        /// Formatted with the terminal as {0} before each connection attempt.
        /// </summary>
        public String connect2Terminal { get; set; }

        /// <summary>
        /// Formatted with the terminal as {0} when a download connection fails.
        /// </summary>
        public String connectFailedStr { get; set; }

        /// <summary>
        /// Sent as it stands, with no formatting, when new employees would pass the license limit.
        /// </summary>
        public String licenseUsersLimit { get; set; }

        /// <summary>
        /// Formatted with {0} employees sent, {1} photos, {2} templates and {3} the terminal.
        /// </summary>
        public String UploadEmployeeToTerminal { get; set; }

        /// <summary>
        /// Given to the SDK before upload for its per-user error messages.
        /// </summary>
        public String setUserError { get; set; }

        /// <summary>
        /// Given to the SDK before upload for its per-template error messages.
        /// </summary>
        public String setTemplateError { get; set; }

        /// <summary>
        /// Given to the SDK before download; the SDK uses it when removing an employee fails.
        /// </summary>
        public String DeleteEmployeeFailed { get; set; }
        #endregion

        /// <summary>
        /// "Download employee from terminal  {0}  ..."
        /// </summary>
        public String BeginDownloadEmployee { get; set; }

        /// <summary>
        /// "Download template from terminal  {0}  ..."
        /// </summary>
        public String BeginDownloadTemplate { get; set; }

        /// <summary>
        /// "Upload employee to terminal  {0} ..."
        /// </summary>
        public String BeginUploadEmployee { get; set; }

        /// <summary>
        /// "Upload template to terminal  {0} ..."
        /// </summary>
        public String BeginUploadTemplate { get; set; }

        /// <summary>
        /// "Download {0} employee from terminal {1}"
        /// </summary>
        public String DownloadEmployee { get; set; }

        /// <summary>
        /// "Download {0} templates from terminal {1}"
        /// </summary>
        public String DownloadTemplate { get; set; }

        /// <summary>
        /// "There is no terminal active in zone {0}"
        /// </summary>
        public String NoActiveTerminal { get; set; }

        /// <summary>
        /// "Save {0} new employees from terminals"
        /// </summary>
        public String MsgSaveNewEmployees { get; set; }

        /// <summary>
        /// "Save {0} new templates from terminals"
        /// </summary>      
        public String MsgSaveNewTemplates { get; set; }

        /// <summary>
        /// "Failed to save new employees: {0}"
        /// </summary>
        public String MsgSaveNewEmployeesFailed { get; set; }

        /// <summary>
        /// "Failed to save new templates: {0}"
        /// </summary>
        public String MsgSaveNewTemplatesFailed { get; set; }

        /// <summary>
        /// "Download data finished"
        /// </summary>
        public String MsgSyncDataFinished { get; set; }
    }
}
