/*
 * Drives one standalone terminal through the SDK's COM object. Connect drops any earlier link,
 * connects with the numeric comm key and fills the inherited para from the terminal's options and
 * counts. With RegistEvent it also hooks the live events, which this class passes on through its
 * own events. Users, templates and punches are read by a Begin call followed by a ReadNext loop
 * and filtered against the employee list the caller gives. Writes go one record at a time, inside
 * a batch when high-rate mode is asked and the terminal accepts one. Most commands go through Ok,
 * so after Disconnect, when zkem is null, they return false or -1 without calling the SDK.
 */
using System;
using System.Collections.Generic;
using VALLATO.Entities.Constants;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Log;
using zkemkeeper;

namespace VALLATO.SDKFactory.SDKS
{
    /// <summary>
    /// Driver for standalone terminals (category 1 and unlisted categories), over the terminal SDK's
    /// COM class. It reaches the terminal at terminal_tcpip:terminal_port with terminal_connectpwd
    /// (a number, empty for none) as comm key, and terminal_no as machine number.
    /// </summary>
    public class StandaloneSDK : BaseSDK
    {
        /// <summary>
        /// With CheckPassword, Connect refuses a comm password shorter than this (returns -111), so
        /// only the communication options (which connect without the check) can reach such a terminal.
        /// </summary>
        public const int MinCommPasswordLength = 6;

        /// <summary>
        /// Each employee's face is read, written and deleted at this one index, so a PIN holds at
        /// most one face here.
        /// </summary>
        private const int FaceIndex = 50;
        /// <summary>
        /// Marks a face in the Template lists; SetTmps and DelTmps send entries with this
        /// template_type to the face calls instead of the fingerprint calls.
        /// </summary>
        private const int FaceTemplateType = 99;

        private readonly Terminal terminal;
        private CZKEMClass zkem;
        /// <summary>
        /// Holds the handlers that Connect hooks when RegistEvent is set. Disconnect disposes it
        /// before it releases the COM object.
        /// </summary>
        private _IZKEMEvents_EventProvider events;
        /// <summary>
        /// Passed to every SDK call. Connect sets it from terminal_no, and falls back to 1 when
        /// that is zero or negative.
        /// </summary>
        private int machineNumber = 1;

        public delegate void NewPunchEvent(MonitorDetail detail);
        public delegate void HIDNumEvent(int CardNumber);
        public delegate void EnrollFingerEvent(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength);
        public delegate void FingerFeatureEvent(int Score);

        /// <summary>
        /// Raised (on the SDK's thread) only while connected with RegistEvent.
        /// </summary>
        public event NewPunchEvent NewPunch;
        public event HIDNumEvent OnHIDNum;
        public event EnrollFingerEvent OnEnrollFinger;
        public event FingerFeatureEvent OnFingerFeature;

        public StandaloneSDK(Terminal ter)
        {
            if (ter == null)
                throw new ArgumentNullException("ter");
            terminal = ter;
        }

        /// <summary>
        /// False after a failed health check (GetDeviceInfo) or a disconnect.
        /// </summary>
        public bool IsOnline { get; private set; }

        #region connection
        /// <summary>
        /// Any earlier link is dropped first, so two calls in a row leave one connection and one
        /// set of event hooks. The comm key is the password parsed as an integer: empty gives 0,
        /// "123456" gives 123456, and "12ab" returns CONNECT_FAILED before the SDK is touched. The
        /// length check runs only after the SDK accepted the key. A wrong key therefore ends as
        /// CONNECT_FAILED. A correct but short one, such as "1234" (4 &lt; 6) with CheckPassword,
        /// closes the new link and returns LOW_PASSWORD_COMPLEXITY.
        /// </summary>
        public override int Connect(bool RegistEvent = false, bool CheckPassword = false)
        {
            Disconnect();
            string password = terminal.terminal_connectpwd ?? string.Empty;
            int commKey = 0;
            if (password.Length > 0 && !int.TryParse(password, out commKey))
            {
                LogHelper.Error("Comm password of " + terminal + " is not a number.");
                return ConnectState.CONNECT_FAILED;
            }
            CZKEMClass sdk = new CZKEMClass();
            if (!sdk.Connect(terminal.terminal_tcpip, terminal.terminal_port, commKey))
            {
                int error = 0;
                // The SDK's error code only goes to the log; the caller gets CONNECT_FAILED
                // whatever the cause.
                sdk.GetLastError(ref error);
                LogHelper.Error(string.Format("Connect to {0} failed ({1}).", terminal, error));
                return ConnectState.CONNECT_FAILED;
            }
            if (CheckPassword && password.Length < MinCommPasswordLength)
            {
                sdk.Disconnect();
                return ConnectState.LOW_PASSWORD_COMPLEXITY;
            }
            // zkem is set only after every check has passed, so a refused attempt leaves the
            // object disconnected as Disconnect above left it.
            zkem = sdk;
            machineNumber = terminal.terminal_no > 0 ? terminal.terminal_no : 1;
            IsConnected = true;
            IsOnline = true;
            // Must follow the zkem assignment, because Option, Count and GetDeviceInfo give empty
            // values while zkem is null.
            GetParas();
            if (RegistEvent)
            {
                events = new _IZKEMEvents_EventProvider(zkem);
                events.OnAttTransactionEx += new _IZKEMEvents_OnAttTransactionExEventHandler(zkem_OnAttTransactionEx);
                events.OnHIDNum += new _IZKEMEvents_OnHIDNumEventHandler(zkem_OnHIDNum);
                events.OnEnrollFingerEx += new _IZKEMEvents_OnEnrollFingerExEventHandler(zkem_OnEnrollFingerEx);
                events.OnFingerFeature += new _IZKEMEvents_OnFingerFeatureEventHandler(zkem_OnFingerFeature);
                // The handlers are attached before EnableEvents turns on event delivery for this
                // machine number.
                zkem.EnableEvents(machineNumber, true);
            }
            return ConnectState.CONNECT_SUCCESS;
        }

        /// <summary>
        /// Every step checks for null, so this can run when nothing is connected; it always ends
        /// with IsConnected and IsOnline false.
        /// </summary>
        public override void Disconnect()
        {
            if (events != null)
                events.Dispose();
            events = null;
            if (zkem != null)
                zkem.Disconnect();
            zkem = null;
            IsConnected = false;
            IsOnline = false;
        }

        /// <summary>
        /// Health check of a connected terminal: reads its clock.
        /// </summary>
        public bool GetDeviceInfo()
        {
            DateTime now = DateTime.MinValue;
            // The terminal's time serves only as a probe and is discarded; without zkem the check
            // fails at once.
            IsOnline = zkem != null && zkem.GetDeviceTime(machineNumber, ref now);
            return IsOnline;
        }

        /// <summary>
        /// A failed read gives an empty string for an option and 0 for a count, so a partly
        /// answering terminal still gets a filled para. ACFuncOn is true whenever LockOn has any
        /// value, and ssr_available follows IsTFT.
        /// </summary>
        private void GetParas()
        {
            para.terminal_id = terminal.id;
            para.terminal_sn = Option("SerialNumber");
            para.TerminalName = Option("DeviceName");
            para.firmwareVersion = Option("FirmwareVersion");
            para.mac_address = Option("MAC");
            para.product_code = Option("Platform");
            para.ZEM = Option("Platform");
            para.algorithm = Option("FPVersion");
            para.template_type = para.algorithm;
            para.face_available = Option("FaceFunOn") == "1";
            para.IsTFT = Option("IsTFT") == "1";
            para.ssr_available = para.IsTFT;
            para.batch_available = true;
            para.UserExtFmt = true;
            para.ACFuncOn = Option("LockOn") != string.Empty;
            para.user_capacity = Option("UserCapacity").ToInt();
            para.fp_capacity = Option("FPCapacity").ToInt();
            para.face_capacity = Option("FaceCapacity").ToInt();
            para.attlog_capacity = Option("AttLogCapacity").ToInt();
            para.user_count = Count("user");
            para.admin_count = Count("admin");
            para.template_count = Count("template");
            para.faces = Count("face");
            para.punches_count = Count("punch");
            // GetDeviceInfo gives -1 on failure; Math.Max turns -1 or 0 into 1.
            para.terminal_num = Math.Max(GetDeviceInfo((int)Entities.Constants.GetDeviceInfo.DEVICE_Number), 1);
            // On failure this stores the text "-1".
            para.date_fmt = GetDeviceInfo((int)Entities.Constants.GetDeviceInfo.DEVICE_DateFormat).ToString();
        }

        private string Option(string key)
        {
            string value = string.Empty;
            return zkem != null && zkem.GetOption(machineNumber, key, ref value) ? value : string.Empty;
        }

        private int Count(string kind)
        {
            int count = 0;
            return zkem != null && zkem.GetRecordCount(machineNumber, kind, ref count) ? count : 0;
        }

        /// <summary>
        /// Guards most device commands: when zkem is null the call is not run and the result is
        /// false.
        /// </summary>
        private bool Ok(Func<CZKEMClass, bool> call)
        {
            return zkem != null && call(zkem);
        }
        #endregion

        #region users, templates, punches
        /// <summary>
        /// Returns null when not connected, whereas GetPunches returns an empty list. The PIN fills
        /// both emp_pin and emp_pin2, and the name fills only the first name.
        /// </summary>
        public override List<Employee> GetEmps()
        {
            if (!IsConnected)
                return null;
            List<Employee> list = new List<Employee>();
            string pin, name, password, card;
            int privilege;
            bool enabled;
            zkem.BeginReadUsers(machineNumber);
            while (zkem.ReadNextUser(machineNumber, out pin, out name, out password, out privilege, out enabled, out card))
            {
                Employee emp = new Employee
                {
                    emp_pin = pin,
                    emp_pin2 = pin,
                    emp_Name = new EmployeeName { emp_firstname = name },
                    emp_pwd = password,
                    emp_privilege = privilege.ToString(),
                    emp_cardNumber = card,
                    emp_active = enabled ? 1 : 0
                };
                byte[] photo;
                // A photo is read for each user only when the inherited getPhoto is set. A failed
                // read leaves emp_photo unset.
                if (getPhoto && zkem.GetUserPhoto(machineNumber, pin, out photo))
                    emp.emp_photo = photo;
                list.Add(emp);
            }
            return list;
        }

        /// <summary>
        /// The terminal's fingerprints (and faces when asked) of the employees in employeeList; the
        /// others are left out.
        /// </summary>
        public override List<Template> GetTmps(List<Employee> employeeList, bool getFace)
        {
            if (!IsConnected)
                return null;
            List<Template> list = new List<Template>();
            // The terminal's algorithm number that GetParas read; it is stamped on every
            // fingerprint read here.
            int type = para.template_type.ToInt();
            string pin, data;
            int finger, flag;
            zkem.BeginReadTemplates(machineNumber);
            while (zkem.ReadNextTemplate(machineNumber, out pin, out finger, out flag, out data))
            {
                // The list is searched once for each template, and a template whose PIN matches no
                // listed employee is skipped.
                Employee emp = employeeList.Find(e => e.emp_pin == pin);
                if (emp != null)
                    list.Add(NewTemplate(emp, finger, type, data));
            }
            // Faces are read only when asked for and when the terminal reported FaceFunOn as "1";
            // that takes one GetFace call per listed employee.
            if (getFace && para.face_available)
            {
                foreach (Employee emp in employeeList)
                {
                    if (zkem.GetFace(machineNumber, emp.emp_pin, FaceIndex, out data))
                        list.Add(NewTemplate(emp, FaceIndex, FaceTemplateType, data));
                }
            }
            return list;
        }

        private static Template NewTemplate(Employee emp, int index, int type, string data)
        {
            // template_len is the length of the template text. Every entry is marked as held on
            // the device and effective.
            return new Template
            {
                employee = emp,
                template_index = index,
                template_type = type,
                template_str = data,
                template_len = data.Length,
                flag = (int)TemplateType.ResidentedInDevice,
                effective = 1
            };
        }

        /// <summary>
        /// Punches of the employees in employeeList (the others are dropped), each with its employee
        /// and this terminal.
        /// </summary>
        public override List<Punches> GetPunches(List<Employee> employeeList)
        {
            List<Punches> list = new List<Punches>();
            // Not connected gives an empty list, so callers can loop over the result without a
            // null check.
            if (!IsConnected)
                return list;
            string pin;
            DateTime time;
            int state, verify, workcode;
            zkem.BeginReadPunches(machineNumber);
            while (zkem.ReadNextPunch(machineNumber, out pin, out time, out state, out verify, out workcode))
            {
                Employee emp = employeeList.Find(e => e.emp_pin == pin);
                if (emp == null)
                    continue;
                // punch_type is always "0". The attendance state goes to workstate; the verify
                // mode read above is not stored.
                list.Add(new Punches
                {
                    employee = emp,
                    punch_time = time,
                    punch_type = "0",
                    terminal = terminal,
                    workstate = state,
                    workcode = workcode
                });
            }
            return list;
        }

        /// <summary>
        /// Returns the number of users written, or -1 when not connected.
        /// </summary>
        public override int SetEmps(List<Employee> emps, bool highRateMode, bool setPhoto, out string message)
        {
            message = string.Empty;
            if (!IsConnected)
            {
                message = "Connect failed.";
                return -1;
            }
            // batch is true only when high-rate mode is asked and the terminal accepts BeginBatch;
            // otherwise each user is written directly.
            bool batch = highRateMode && zkem.BeginBatch(machineNumber);
            int count = 0;
            foreach (Employee emp in emps)
            {
                if (WriteUser(emp, setPhoto))
                    count++;
                else
                    message += ErrorText(setUserError, "Set user {0}-{1} to device error, error code is: {2}", emp.emp_pin, Name(emp), LastError());
            }
            // If the commit fails the result is 0, even though count users were queued, and the
            // messages for the failed users stay.
            if (batch && !zkem.CommitBatch(machineNumber))
                return 0;
            return count;
        }

        /// <summary>
        /// Returns the number of fingerprints written; faces (type 99) are written only with setFace
        /// and counted in uploadFaces. Fingerprints of another algorithm than the terminal's are left out.
        /// </summary>
        public override int SetTmps(List<Template> tmps, bool highRateMode, out string message, bool setFace, out int uploadFaces)
        {
            message = string.Empty;
            uploadFaces = 0;
            if (!IsConnected)
            {
                message = "Connect failed.";
                return -1;
            }
            bool batch = highRateMode && zkem.BeginBatch(machineNumber);
            int count = 0;
            foreach (Template tmp in tmps)
            {
                if (tmp.template_type == FaceTemplateType)
                {
                    // Without setFace, faces are skipped. A failed face write adds no message.
                    if (setFace && zkem.SetFace(machineNumber, tmp.employee.emp_pin, FaceIndex, tmp.template_str))
                        uploadFaces++;
                }
                else if (WriteFingerprint(tmp))
                    count++;
                else
                    message += ErrorText(setTemplateError, "Set template {0}-{1} to device error, error code is: {2}", tmp.employee.emp_pin, tmp.template_index, LastError());
            }
            if (batch && !zkem.CommitBatch(machineNumber))
                return 0;
            return count;
        }

        /// <summary>
        /// deletedEmpPins gets every PIN no longer on the terminal, including those it did not have.
        /// </summary>
        public override int DelEmps(List<Employee> emps, out string message, out List<string> deletedEmpPins)
        {
            message = string.Empty;
            deletedEmpPins = new List<string>();
            // Not connected returns -1 with an empty message and an empty deletedEmpPins.
            if (!IsConnected)
                return -1;
            foreach (Employee emp in emps)
            {
                // A PIN the terminal reports as not found still counts as deleted. For example,
                // three PINs of which one was never on the terminal return 3.
                if (zkem.DeleteUser(machineNumber, emp.emp_pin) || LastError() == CZKEMClass.ErrorNotFound)
                    deletedEmpPins.Add(emp.emp_pin);
                else
                    message += ErrorText(DeleteEmployeeFailed, "Delete {0} in terminal {1} failed.", emp.emp_pin, terminal);
            }
            return deletedEmpPins.Count;
        }

        /// <summary>
        /// Writes the user with fingerprints, faces and (with setPhoto) photo; returns 1 when the user
        /// was written, else 0.
        /// </summary>
        public override int uploadEmployeeInfo(Employee emp, List<Template> tmps, List<Template> faces, bool setPhoto, out string message, out int uploadFingers, out int uploadFaces)
        {
            message = string.Empty;
            uploadFingers = 0;
            uploadFaces = 0;
            // When not connected, zkem is null, so the message carries error code 0.
            if (!IsConnected || !WriteUser(emp, setPhoto))
            {
                message = ErrorText(setUserError, "Set user {0}-{1} to device error, error code is: {2}", emp.emp_pin, Name(emp), LastError());
                return 0;
            }
            foreach (Template tmp in tmps)
            {
                if (WriteFingerprint(tmp))
                    uploadFingers++;
                else
                    message += ErrorText(setTemplateError, "Set template {0}-{1} to device error, error code is: {2}", emp.emp_pin, tmp.template_index, LastError());
            }
            foreach (Template face in faces)
            {
                // A face is written only when the terminal has face support. Failures add no
                // message and leave the return value at 1.
                if (para.face_available && zkem.SetFace(machineNumber, emp.emp_pin, FaceIndex, face.template_str))
                    uploadFaces++;
            }
            return 1;
        }

        private static string Name(Employee emp)
        {
            // A missing name object gives an empty name rather than an exception.
            return emp.emp_Name == null ? string.Empty : emp.emp_Name.Fullname;
        }

        /// <summary>
        /// Called right after a failed SDK call, so the code belongs to that call; without a COM
        /// object it is 0.
        /// </summary>
        private int LastError()
        {
            int error = 0;
            if (zkem != null)
                zkem.GetLastError(ref error);
            return error;
        }

        private bool WriteUser(Employee emp, bool setPhoto)
        {
            int privilege;
            // An empty or non-numeric privilege becomes 0, because TryParse sets its out value to
            // 0 on failure.
            int.TryParse(emp.emp_privilege, out privilege);
            if (!zkem.SetUser(machineNumber, emp.emp_pin, Name(emp), emp.emp_pwd, privilege, emp.emp_active == 1, emp.emp_cardNumber))
                return false;
            // The result of SetUserPhoto is ignored, so a user whose photo fails still counts as
            // written.
            if (setPhoto && emp.emp_photo != null && emp.emp_photo.Length > 0)
                zkem.SetUserPhoto(machineNumber, emp.emp_pin, emp.emp_photo);
            return true;
        }

        private bool WriteFingerprint(Template tmp)
        {
            int type = para.template_type.ToInt();
            // Only types 9 and 10 are compared with the terminal's algorithm, and only when that
            // is known (> 0). A type 9 template on a terminal reporting 10 is skipped and counted
            // as a failure, a type 9 on a terminal reporting 0 is written, and any other type is
            // always attempted.
            if ((tmp.template_type == 9 || tmp.template_type == 10) && type > 0 && tmp.template_type != type)
                return false;
            // An effective value of 0 writes flag 0; any other value writes 1.
            return zkem.SetTemplate(machineNumber, tmp.employee.emp_pin, tmp.template_index, tmp.effective == 0 ? 0 : 1, tmp.template_str);
        }

        /// <summary>
        /// Returns the number removed. When not connected, Ok fails every entry, so the result is
        /// 0, not the -1 the other list methods give.
        /// </summary>
        public override int DelTmps(List<Template> tmps)
        {
            int count = 0;
            foreach (Template tmp in tmps)
            {
                bool face = tmp.template_type == FaceTemplateType;
                if (Ok(z => face ? z.DeleteFace(machineNumber, tmp.employee.emp_pin, FaceIndex) : z.DeleteTemplate(machineNumber, tmp.employee.emp_pin, tmp.template_index)))
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Lets callers group their own writes; false when not connected or when the terminal
        /// refuses.
        /// </summary>
        public override bool BeginBatchUpdate()
        {
            return Ok(z => z.BeginBatch(machineNumber));
        }

        public override bool BatchUpdate()
        {
            return Ok(z => z.CommitBatch(machineNumber));
        }

        /// <summary>
        /// An empty format falls back to the English text. A format asking for more arguments than
        /// given throws FormatException and also falls back. Each line ends in CRLF, so
        /// concatenated messages read one per line.
        /// </summary>
        private static string ErrorText(string format, string fallback, params object[] args)
        {
            try
            {
                return string.Format(string.IsNullOrEmpty(format) ? fallback : format, args) + "\r\n";
            }
            catch (FormatException)
            {
                return string.Format(fallback, args) + "\r\n";
            }
        }
        #endregion

        #region messages, work codes
        /// <summary>
        /// Returns -1 when not connected, otherwise the number written, with one line in message
        /// for each work code that failed.
        /// </summary>
        public override int SetWorkcode(List<Workcode> workcodes, out string message)
        {
            message = string.Empty;
            if (!IsConnected)
                return -1;
            int count = 0;
            foreach (Workcode wc in workcodes)
            {
                if (zkem.SetWorkCode(machineNumber, wc.wc_code, wc.wc_name))
                    count++;
                else
                    message += "Upload work code " + wc.wc_code + " failed.\r\n";
            }
            return count;
        }

        /// <summary>
        /// A message keeps its code on the terminal, valid from start_time to end_time.
        /// </summary>
        public override int SetSMS(List<Entities.Terminals.Message> messages, out string message)
        {
            message = string.Empty;
            if (!IsConnected)
                return -1;
            int count = 0;
            foreach (Entities.Terminals.Message msg in messages)
            {
                // The message lasts the whole minutes between start and end: 08:00 to 09:30 gives
                // 90, a part minute is cut off by the cast, and an end before the start gives 0.
                int minutes = (int)Math.Max(0, (msg.end_time - msg.start_time).TotalMinutes);
                if (zkem.SetMessage(machineNumber, msg.code, msg.message_type, msg.start_time, minutes, msg.content))
                    count++;
                else
                    message += "Upload message " + msg.code + " failed.\r\n";
            }
            return count;
        }

        public override int SetUserSMS(List<Message2Entity> msg2Entity, out string message)
        {
            message = string.Empty;
            if (!IsConnected)
                return -1;
            int count = 0;
            foreach (Message2Entity link in msg2Entity)
            {
                // Links without an employee or without a message are skipped and add no message
                // line.
                if (link.employee != null && link.message != null && zkem.SetUserMessage(machineNumber, link.employee.emp_pin, link.message.code))
                    count++;
            }
            return count;
        }
        #endregion

        #region device commands and options
        public override string GetSN()
        {
            return Option("SerialNumber");
        }

        public override string GetSDKType()
        {
            return "Standalone SDK";
        }

        /// <summary>
        /// Like the other Clear methods: 1 on success, -1 on failure or when not connected; the
        /// text names which records the SDK clears.
        /// </summary>
        public override int ClearAttLog()
        {
            return Ok(z => z.ClearData(machineNumber, "punch")) ? 1 : -1;
        }

        public override int ClearUsersAndTemplates()
        {
            return Ok(z => z.ClearData(machineNumber, "user")) ? 1 : -1;
        }

        public override int ClearUsersTemplates()
        {
            return Ok(z => z.ClearData(machineNumber, "template")) ? 1 : -1;
        }

        public override int ClearAdmin()
        {
            return Ok(z => z.ClearData(machineNumber, "admin")) ? 1 : -1;
        }

        public override int ClearAllData()
        {
            return Ok(z => z.ClearData(machineNumber, "all")) ? 1 : -1;
        }

        public override int SetTime()
        {
            // Sets the terminal's clock to this computer's local time.
            return Ok(z => z.SetDeviceTime(machineNumber, DateTime.Now)) ? 1 : -1;
        }

        public override int SetDeviceDateFormat(int dateFmt)
        {
            return SetDeviceInfo((int)Entities.Constants.GetDeviceInfo.DEVICE_DateFormat, dateFmt) ? 1 : -1;
        }

        public override int SetFreeTime(int time)
        {
            return SetDeviceInfo((int)Entities.Constants.GetDeviceInfo.DEVICE_IdleMinutes, time) ? 1 : -1;
        }

        /// <summary>
        /// The terminal restarts, which ends the connection.
        /// </summary>
        public override bool Reboot()
        {
            // Disconnect runs whether or not the restart was accepted, so the object must be
            // connected again before the next command.
            bool done = Ok(z => z.RestartDevice(machineNumber));
            Disconnect();
            return done;
        }

        public bool PowerOFF()
        {
            bool done = Ok(z => z.PowerOffDevice(machineNumber));
            Disconnect();
            return done;
        }

        /// <summary>
        /// Opens the door for the terminal's lock time; 1 on success, -1 otherwise.
        /// </summary>
        public int OpenDoor()
        {
            // The door stays open for the number of seconds given by the terminal's LockOn option.
            int seconds = Option("LockOn").ToInt();
            return Ok(z => z.UnlockDoor(machineNumber, seconds)) ? 1 : -1;
        }

        /// <summary>
        /// The value of a device information item (GetDeviceInfo enum), or -1.
        /// </summary>
        public int GetDeviceInfo(int index)
        {
            int value = 0;
            return Ok(z => z.GetDeviceInfo(machineNumber, index, ref value)) ? value : -1;
        }

        public bool SetDeviceInfo(int index, int value)
        {
            return Ok(z => z.SetDeviceInfo(machineNumber, index, value));
        }

        public string GetDeviceIP()
        {
            return Option("IPAddress");
        }

        /// <summary>
        /// The terminal answers at the new address from now on.
        /// </summary>
        public bool SetDeviceIP(string ip)
        {
            return Ok(z => z.SetDeviceIP(machineNumber, ip));
        }

        /// <summary>
        /// The new comm key (a number) applies from the next connection.
        /// </summary>
        public bool SetCommPassword(string password)
        {
            int key = 0;
            // An empty password sets key 0; a non-numeric one returns false without any SDK call.
            if (!string.IsNullOrEmpty(password) && !int.TryParse(password, out key))
                return false;
            return Ok(z => z.SetOption(machineNumber, "COMKey", key.ToString()));
        }

        /// <summary>
        /// value is empty when the terminal has no such option.
        /// </summary>
        public bool GetSystemOption(int machineNo, string key, out string value)
        {
            string found = string.Empty;
            // Uses the machineNo argument rather than the machine number stored at connect time.
            bool ok = Ok(z => z.GetOption(machineNo, key, ref found));
            value = ok ? found : string.Empty;
            return ok;
        }

        public bool SetSystemOption(int machineNo, Dictionary<string, string> options)
        {
            // Starts from IsConnected. Because &= does not short-circuit, every option is still
            // attempted after a failure, and the result is true only when connected and every
            // write succeeded. An empty dictionary returns IsConnected.
            bool ok = IsConnected;
            foreach (KeyValuePair<string, string> option in options)
                ok &= Ok(z => z.SetOption(machineNo, option.Key, option.Value));
            return ok;
        }
        #endregion

        #region attendance photos
        /// <summary>
        /// names: the photos' names without extension, tab-separated; start and end are yyyyMMddHHmmss,
        /// and flag 0 takes every photo.
        /// </summary>
        public bool GetAttPhotoList(string start, string end, int flag, out string names)
        {
            string found = string.Empty;
            bool ok = Ok(z => z.GetAttPhotoNames(machineNumber, start, end, flag, out found));
            names = found;
            return ok;
        }

        public bool GetAttPhotoByName(string fileName, out byte[] buf, out int len)
        {
            byte[] data = null;
            bool ok = Ok(z => z.GetAttPhoto(machineNumber, fileName, out data));
            // buf is never null: it is an empty array when nothing was read, and len always equals
            // its length.
            buf = data ?? new byte[0];
            len = buf.Length;
            return ok;
        }

        public bool ClearAttPhotoByTime(string start, string end, int flag)
        {
            return Ok(z => z.ClearAttPhotos(machineNumber, start, end, flag));
        }
        #endregion

        #region enrolment and access control
        public bool StartEnroll(string pin, int fingerIndex, int flag)
        {
            return Ok(z => z.StartEnroll(machineNumber, pin, fingerIndex, flag));
        }

        public bool CancelOperation()
        {
            return Ok(z => z.CancelOperation(machineNumber));
        }

        public bool StartIdentify()
        {
            return Ok(z => z.StartIdentify(machineNumber));
        }

        public bool GetEmployeeFPTemplate(string pin, int fingerIndex, out string template, out int length, out int valid)
        {
            string data = null;
            int flag = 0;
            bool ok = Ok(z => z.GetTemplate(machineNumber, pin, fingerIndex, out flag, out data));
            // On failure template is empty and length is 0; valid gets whatever flag the call
            // left, or 0 when the call never ran.
            template = ok ? data : string.Empty;
            length = template.Length;
            valid = flag;
            return ok;
        }

        public bool DeleteEmployeeFPTemplate(string pin, int fingerIndex)
        {
            return Ok(z => z.DeleteTemplate(machineNumber, pin, fingerIndex));
        }

        /// <summary>
        /// True while connected; the users are then read afresh by the calls that need them.
        /// </summary>
        public bool ReadAllUserID()
        {
            // Only starts a read on the terminal; no users are kept by this object.
            return Ok(z => z.BeginReadUsers(machineNumber));
        }

        public bool EnableUser(int pin, bool enable)
        {
            // The numeric PIN is passed to the SDK as text.
            return Ok(z => z.EnableUser(machineNumber, pin.ToString(), enable));
        }

        /// <summary>
        /// verifyStyle: 0 for the group's style, else 128 plus the style.
        /// </summary>
        public bool SetUserInfoEx(int pin, int verifyStyle)
        {
            return Ok(z => z.SetUserVerifyStyle(machineNumber, pin.ToString(), verifyStyle));
        }

        public bool SetUserGroup(int pin, int group)
        {
            return Ok(z => z.SetUserGroup(machineNumber, pin.ToString(), group));
        }

        public bool SetUserTZStr(int pin, string timeZones)
        {
            return Ok(z => z.SetUserTimeZones(machineNumber, pin.ToString(), timeZones));
        }

        public bool SetTZInfo(int timeZoneId, string timeZone)
        {
            return Ok(z => z.SetTimeZone(machineNumber, timeZoneId, timeZone));
        }

        public bool SSR_SetGroupTZ(int group, int tz1, int tz2, int tz3, int holidayValid, int verifyStyle)
        {
            return Ok(z => z.SetGroup(machineNumber, group, tz1, tz2, tz3, holidayValid, verifyStyle));
        }

        public bool SSR_SetUnLockGroup(int combId, int group1, int group2, int group3, int group4, int group5)
        {
            return Ok(z => z.SetUnlockCombination(machineNumber, combId, group1, group2, group3, group4, group5));
        }

        /// <summary>
        /// Every combination in one text, combinations separated by ':' (older terminals).
        /// </summary>
        public bool SetUnLockGroups(string combinations)
        {
            return Ok(z => z.SetUnlockCombinations(machineNumber, combinations));
        }

        public bool SSR_SetHoliday(int holidayId, int beginMonth, int beginDay, int endMonth, int endDay, int timeZoneId)
        {
            return Ok(z => z.SetHoliday(machineNumber, holidayId, beginMonth, beginDay, endMonth, endDay, timeZoneId));
        }
        #endregion

        #region events
        private void zkem_OnAttTransactionEx(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode)
        {
            // The local copy keeps the handler from becoming null if it is unsubscribed between
            // the check and the call.
            NewPunchEvent handler = NewPunch;
            if (handler == null)
                return;
            DateTime time;
            try
            {
                // Fields that make no valid date, such as Month 0, throw
                // ArgumentOutOfRangeException, which derives from ArgumentException, so that punch
                // is dropped without a report.
                time = new DateTime(Year, Month, Day, Hour, Minute, Second);
            }
            catch (ArgumentException)
            {
                return;
            }
            // Runs on the SDK's thread. The verify method is passed on as text, and the action is
            // always WriteAttendanceFromTerminal.
            handler(new MonitorDetail
            {
                occurtime = time,
                pin = EnrollNumber,
                attstate = AttState,
                verifymode = VerifyMethod.ToString(),
                workcode = WorkCode,
                terminal = terminal,
                actionname = TerminalAction.WriteAttendanceFromTerminal
            });
        }

        private void zkem_OnHIDNum(int CardNumber)
        {
            // These pass-through events also fire on the SDK's thread and do nothing without a
            // subscriber.
            OnHIDNum?.Invoke(CardNumber);
        }

        private void zkem_OnEnrollFingerEx(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            OnEnrollFinger?.Invoke(EnrollNumber, FingerIndex, ActionResult, TemplateLength);
        }

        private void zkem_OnFingerFeature(int Score)
        {
            OnFingerFeature?.Invoke(Score);
        }
        #endregion
    }

    internal static class StandaloneSDKText
    {
        /// <summary>
        /// Gives 0 for null, empty, non-numeric or out-of-range text; "99999999999" exceeds int and
        /// gives 0.
        /// </summary>
        public static int ToIntOrZero(this string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }
    }
}
