// Stand-in for the standalone-terminal COM SDK (zkemkeeper.CZKEMClass): a simulated attendance
// terminal. Its users, templates, faces, photos, punches, messages, work codes, options and access
// settings live in memory and in one text file per address (<DeviceFolder>\<ip>_<port>.txt); no
// network traffic takes place. Events reach clients through the COM connection point of _IZKEMEvents.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using DeviceStandIns;

namespace zkemkeeper
{
    /// <summary>
    /// COM-style: every call returns true on success; after a false, GetLastError tells why. The machine
    /// number is accepted for every call and not checked, as over a network link.
    /// </summary>
    public class CZKEMClass : IConnectionPointContainer
    {
        // GetLastError codes.
        public const int ErrorNone = 0;
        public const int ErrorNotConnected = -1;
        public const int ErrorCommKey = -2;
        public const int ErrorNotFound = -3;
        public const int ErrorArgument = -4;
        public const int ErrorPoweredOff = -5;

        // GetDeviceInfo/SetDeviceInfo indexes.
        public const int InfoDeviceNumber = 1;
        public const int InfoIdleMinutes = 2;
        public const int InfoDateFormat = 3;

        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        private const string StampFormat = "yyyyMMddHHmmss";

        private const string Header =
            "# Simulated standalone terminal (zkemkeeper stand-in). One record per line, fields separated by tabs\n" +
            "# (\\t \\n \\\\ escape them inside a field). Times are yyyy-MM-dd HH:mm:ss.\n" +
            "# option <key> <value> | info <index> <value> | clock <offset seconds>\n" +
            "# user <pin> <name> <password> <privilege> <enabled 1/0> <card> <group> <time zones> <verify style>\n" +
            "# template <pin> <finger> <flag> <data> | face <pin> <index> <data> | userphoto <pin> <base64 jpeg>\n" +
            "# punch <pin> <time> <state> <verify> <workcode> | attphoto <yyyyMMddHHmmss-pin.jpg> <base64 jpeg>\n" +
            "# sms <id> <tag> <start> <minutes> <content> | usersms <pin> <sms id> | workcode <code> <name>\n" +
            "# timezone <id> <text> | group <id> <tz1> <tz2> <tz3> <holiday valid> <verify style>\n" +
            "# unlock <id> <group1..group5> | unlockgroups <text> | holiday <id> <month> <day> <end month> <end day> <tz>\n" +
            "# Input a tester may add: finger <data> (a finger on the sensor while enrolling), swipe <card> (a card read).\n";

        private static readonly string[] FactoryOptions =
        {
            "DeviceName", "Simulated terminal", "FirmwareVersion", "Ver 1.0 (simulated)", "Platform", "Simulator",
            "NetMask", "255.255.255.0", "GATEIPAddress", "0.0.0.0", "COMKey", "0", "FPVersion", "10",
            "FaceFunOn", "1", "IsTFT", "1", "UserCapacity", "3000", "FPCapacity", "3000", "FaceCapacity", "400",
            "AttLogCapacity", "100000", "LockOn", "5", "ODD", "10", "DSM", "0", "DoorSensorTimeout", "30",
            "ERRTimes", "3", "~DOTZ", "0", "~DCTZ", "0", "AntiPassbackOn", "0", "MasterState", "-1",
            "ExtWiegandInFmt", "WIEGAND26", "ExtWGInBitsCount", "26", "WiegandInType", "0", "WiegandFmt", "WIEGAND26",
            "WiegandOutType", "0", "WGFailedID", "-1", "WGSiteCode", "-1", "DUHK", "0", "DUPWD", "0", "DU11", "0",
            "DU1N", "0", "DUAD", "10"
        };

        private DeviceFile device;
        private int port;
        private int lastError;
        private readonly EventPoint eventPoint;
        private bool eventsOn;
        private Timer poll;
        private HashSet<string> seenPunches = new HashSet<string>();
        private List<Action<DeviceFile>> batch;
        private readonly Dictionary<string, Queue<string[]>> cursors = new Dictionary<string, Queue<string[]>>();
        private string enrollPin;
        private int enrollFinger = -1;
        private int enrollFlag;

        public CZKEMClass()
        {
            eventPoint = new EventPoint(this);
        }

        #region connection
        public bool Connect(string ipAddress, int port, int commKey)
        {
            Disconnect();
            if (string.IsNullOrEmpty(ipAddress) || port <= 0)
                return Fail(ErrorArgument);
            DeviceFile d = DeviceFile.Open(ipAddress + "_" + port, Header, n => NewDevice(n, ipAddress + ":" + port, ipAddress));
            lock (d)
            {
                if (d.Option("PowerOff") == "1")
                    return Fail(ErrorPoweredOff);
                int key;
                int.TryParse(d.Option("COMKey"), out key);
                if (key != commKey)
                    return Fail(ErrorCommKey);
                seenPunches = new HashSet<string>(d.All("punch").ConvertAll(r => string.Join("\t", r)));
            }
            device = d;
            this.port = port;
            lastError = ErrorNone;
            poll = new Timer(Poll, null, 500, 500);
            return true;
        }

        public void Disconnect()
        {
            if (poll != null)
                poll.Dispose();
            poll = null;
            device = null;
            batch = null;
            eventsOn = false;
            enrollFinger = -1;
        }

        public bool GetLastError(ref int errorCode)
        {
            errorCode = lastError;
            return true;
        }

        /// <summary>
        /// While enabled, punches a tester adds to the file and card reads (swipe records) are reported.
        /// </summary>
        public bool EnableEvents(int machineNumber, bool enable)
        {
            if (device == null)
                return Fail(ErrorNotConnected);
            eventsOn = enable;
            return true;
        }

        public bool RestartDevice(int machineNumber)
        {
            if (device == null)
                return Fail(ErrorNotConnected);
            Disconnect();
            return true;
        }

        /// <summary>
        /// The device stays off (refuses connections) until its PowerOff option is removed from the file.
        /// </summary>
        public bool PowerOffDevice(int machineNumber)
        {
            if (!Change(d => d.SetOption("PowerOff", "1")))
                return false;
            Disconnect();
            return true;
        }

        public bool UnlockDoor(int machineNumber, int seconds)
        {
            // The seconds argument is not used. The unlock is only recorded as the LastUnlock
            // option, and a single OnDoor(1) event is raised. A real terminal holds the lock open
            // for the time it is given.
            if (!Change(d => d.SetOption("LastUnlock", DateTime.Now.ToString(TimeFormat, CultureInfo.InvariantCulture))))
                return false;
            Fire(s => s.OnDoor(1));
            return true;
        }
        #endregion

        #region options, information, clock, counts
        public bool GetOption(int machineNumber, string key, ref string value)
        {
            string found = null;
            if (!Read(d => (found = d.Option(key)) != null))
                return false;
            value = found;
            return true;
        }

        public bool SetOption(int machineNumber, string key, string value)
        {
            if (string.IsNullOrEmpty(key))
                return Fail(ErrorArgument);
            return Change(d => d.SetOption(key, value));
        }

        /// <summary>
        /// The device answers at the new address from now on: its file moves to &lt;ip&gt;_&lt;port&gt;.txt.
        /// </summary>
        public bool SetDeviceIP(int machineNumber, string ipAddress)
        {
            DeviceFile d = device;
            if (d == null)
                return Fail(ErrorNotConnected);
            if (string.IsNullOrEmpty(ipAddress))
                return Fail(ErrorArgument);
            lock (d)
            {
                d.Refresh();
                if (!d.MoveTo(ipAddress + "_" + port))
                    return Fail(ErrorArgument);
                d.SetOption("IPAddress", ipAddress);
                d.Save();
            }
            lastError = ErrorNone;
            return true;
        }

        public bool GetDeviceInfo(int machineNumber, int index, ref int value)
        {
            string[] r = null;
            if (!Read(d => (r = d.Find("info", index.ToString())) != null))
                return false;
            value = DeviceFile.IntField(r, 2);
            return true;
        }

        public bool SetDeviceInfo(int machineNumber, int index, int value)
        {
            return Change(d => d.Put(1, "info", index.ToString(), value.ToString()));
        }

        public bool GetDeviceTime(int machineNumber, ref DateTime time)
        {
            int offset = 0;
            if (!Read(d => { string[] r = d.Find("clock"); offset = r == null ? 0 : DeviceFile.IntField(r, 1); return true; }))
                return false;
            time = DateTime.Now.AddSeconds(offset);
            return true;
        }

        public bool SetDeviceTime(int machineNumber, DateTime time)
        {
            int offset = (int)Math.Round((time - DateTime.Now).TotalSeconds);
            return Change(d => { d.Remove("clock"); d.Records.Add(new[] { "clock", offset.ToString() }); });
        }

        /// <summary>
        /// kind: user, admin, template, face, punch, attphoto, sms, workcode.
        /// </summary>
        public bool GetRecordCount(int machineNumber, string kind, ref int count)
        {
            int n = 0;
            if (!Read(d =>
            {
                n = kind == "admin" ? d.All("user").FindAll(r => DeviceFile.IntField(r, 4) > 0).Count : d.All(kind).Count;
                return true;
            }))
                return false;
            count = n;
            return true;
        }

        /// <summary>
        /// kind: punch, template (fingerprints and faces), user (users with their data), admin (all
        /// users become plain users), attphoto, all.
        /// </summary>
        public bool ClearData(int machineNumber, string kind)
        {
            switch (kind)
            {
                case "punch":
                    return Change(d => d.Remove("punch"));
                case "attphoto":
                    return Change(d => d.Remove("attphoto"));
                case "template":
                    return Change(d => { d.Remove("template"); d.Remove("face"); });
                case "user":
                    return Change(d => { foreach (string k in new[] { "user", "template", "face", "userphoto", "usersms" }) d.Remove(k); });
                case "admin":
                    return Change(d => { foreach (string[] r in d.All("user")) r[4] = "0"; });
                case "all":
                    return Change(d => { foreach (string k in new[] { "user", "template", "face", "userphoto", "usersms", "punch", "attphoto", "sms", "workcode" }) d.Remove(k); });
                default:
                    return Fail(ErrorArgument);
            }
        }
        #endregion

        #region users
        public bool BeginReadUsers(int machineNumber)
        {
            return BeginRead("user");
        }

        public bool ReadNextUser(int machineNumber, out string pin, out string name, out string password, out int privilege, out bool enabled, out string card)
        {
            string[] r = Next("user");
            return UserFields(r, out pin, out name, out password, out privilege, out enabled, out card);
        }

        public bool GetUser(int machineNumber, string pin, out string name, out string password, out int privilege, out bool enabled, out string card)
        {
            string[] r = null;
            Read(d => (r = d.Find("user", pin)) != null);
            string p;
            return UserFields(r, out p, out name, out password, out privilege, out enabled, out card);
        }

        /// <summary>
        /// Adds or replaces a user; the group, time zones and verify style of an existing user stay.
        /// </summary>
        public bool SetUser(int machineNumber, string pin, string name, string password, int privilege, bool enabled, string card)
        {
            if (string.IsNullOrEmpty(pin))
                return Fail(ErrorArgument);
            return Change(d =>
            {
                string[] old = d.Find("user", pin);
                d.Put(1, "user", pin, name ?? "", password ?? "", privilege.ToString(), enabled ? "1" : "0", card ?? "",
                    old == null ? "1" : DeviceFile.Field(old, 7), old == null ? "" : DeviceFile.Field(old, 8), old == null ? "0" : DeviceFile.Field(old, 9));
            });
        }

        /// <summary>
        /// Removes the user with the templates, faces, photo and messages kept for that user.
        /// </summary>
        public bool DeleteUser(int machineNumber, string pin)
        {
            return Change(d =>
            {
                if (d.Remove("user", pin) == 0)
                    throw new KeyNotFoundException(pin);
                foreach (string k in new[] { "template", "face", "userphoto", "usersms" })
                    d.Remove(k, pin);
            });
        }

        public bool EnableUser(int machineNumber, string pin, bool enabled)
        {
            return ChangeUser(pin, 5, enabled ? "1" : "0");
        }

        public bool SetUserGroup(int machineNumber, string pin, int group)
        {
            return ChangeUser(pin, 7, group.ToString());
        }

        public bool SetUserTimeZones(int machineNumber, string pin, string timeZones)
        {
            return ChangeUser(pin, 8, timeZones ?? "");
        }

        public bool SetUserVerifyStyle(int machineNumber, string pin, int style)
        {
            return ChangeUser(pin, 9, style.ToString());
        }

        public bool SetUserPhoto(int machineNumber, string pin, byte[] jpeg)
        {
            if (jpeg == null || jpeg.Length == 0)
                return Fail(ErrorArgument);
            return Change(d => { RequireUser(d, pin); d.Put(1, "userphoto", pin, Convert.ToBase64String(jpeg)); });
        }

        public bool GetUserPhoto(int machineNumber, string pin, out byte[] jpeg)
        {
            string[] r = null;
            jpeg = null;
            if (!Read(d => (r = d.Find("userphoto", pin)) != null))
                return false;
            jpeg = Convert.FromBase64String(DeviceFile.Field(r, 2));
            return true;
        }
        #endregion

        #region templates and faces
        public bool BeginReadTemplates(int machineNumber)
        {
            return BeginRead("template");
        }

        public bool ReadNextTemplate(int machineNumber, out string pin, out int finger, out int flag, out string data)
        {
            string[] r = Next("template");
            pin = r == null ? null : r[1];
            finger = r == null ? 0 : DeviceFile.IntField(r, 2);
            flag = r == null ? 0 : DeviceFile.IntField(r, 3);
            data = r == null ? null : DeviceFile.Field(r, 4);
            return r != null;
        }

        public bool GetTemplate(int machineNumber, string pin, int finger, out int flag, out string data)
        {
            string[] r = null;
            Read(d => (r = d.Find("template", pin, finger.ToString())) != null);
            flag = r == null ? 0 : DeviceFile.IntField(r, 3);
            data = r == null ? null : DeviceFile.Field(r, 4);
            return r != null;
        }

        /// <summary>
        /// The user must exist on the device.
        /// </summary>
        public bool SetTemplate(int machineNumber, string pin, int finger, int flag, string data)
        {
            if (finger < 0 || finger > 9 || string.IsNullOrEmpty(data))
                return Fail(ErrorArgument);
            return Change(d => { RequireUser(d, pin); d.Put(2, "template", pin, finger.ToString(), flag.ToString(), data); });
        }

        /// <summary>
        /// finger -1 removes every fingerprint of the user.
        /// </summary>
        public bool DeleteTemplate(int machineNumber, string pin, int finger)
        {
            bool done = Change(d =>
            {
                if ((finger < 0 ? d.Remove("template", pin) : d.Remove("template", pin, finger.ToString())) == 0)
                    throw new KeyNotFoundException(pin);
            });
            int number;
            if (done && int.TryParse(pin, out number))
                Fire(s => s.OnDeleteTemplate(number, finger));
            return done;
        }

        public bool GetFace(int machineNumber, string pin, int index, out string data)
        {
            string[] r = null;
            Read(d => (r = d.Find("face", pin, index.ToString())) != null);
            data = r == null ? null : DeviceFile.Field(r, 3);
            return r != null;
        }

        public bool DeleteFace(int machineNumber, string pin, int index)
        {
            return Change(d =>
            {
                if (d.Remove("face", pin, index.ToString()) == 0)
                    throw new KeyNotFoundException(pin);
            });
        }

        public bool SetFace(int machineNumber, string pin, int index, string data)
        {
            if (string.IsNullOrEmpty(data))
                return Fail(ErrorArgument);
            return Change(d => { RequireUser(d, pin); d.Put(2, "face", pin, index.ToString(), data); });
        }
        #endregion

        #region punches and attendance photos
        public bool BeginReadPunches(int machineNumber)
        {
            return BeginRead("punch");
        }

        public bool ReadNextPunch(int machineNumber, out string pin, out DateTime time, out int state, out int verify, out int workcode)
        {
            string[] r;
            DateTime t = DateTime.MinValue;
            // A record whose time does not parse is skipped, as a device skips a damaged log entry.
            do
            {
                r = Next("punch");
            }
            while (r != null && !DateTime.TryParseExact(DeviceFile.Field(r, 2), TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out t));
            time = t;
            pin = r == null ? null : r[1];
            state = r == null ? 0 : DeviceFile.IntField(r, 3);
            verify = r == null ? 0 : DeviceFile.IntField(r, 4);
            workcode = r == null ? 0 : DeviceFile.IntField(r, 5);
            return r != null;
        }

        /// <summary>
        /// Names (without extension) of the photos taken between from and to (yyyyMMddHHmmss), or of
        /// all photos when flag is 0; tab-separated.
        /// </summary>
        public bool GetAttPhotoNames(int machineNumber, string from, string to, int flag, out string names)
        {
            List<string> found = new List<string>();
            bool ok = Read(d =>
            {
                foreach (string[] r in d.All("attphoto"))
                    if (InPeriod(r[1], from, to, flag))
                        found.Add(System.IO.Path.GetFileNameWithoutExtension(r[1]));
                return true;
            });
            names = string.Join("\t", found.ToArray());
            return ok;
        }

        public bool GetAttPhoto(int machineNumber, string fileName, out byte[] data)
        {
            string[] r = null;
            data = null;
            if (!Read(d => (r = d.Find("attphoto", fileName)) != null))
                return false;
            data = Convert.FromBase64String(DeviceFile.Field(r, 2));
            return true;
        }

        public bool ClearAttPhotos(int machineNumber, string from, string to, int flag)
        {
            return Change(d => d.Records.RemoveAll(r => r[0] == "attphoto" && r.Length > 1 && InPeriod(r[1], from, to, flag)));
        }
        #endregion

        #region messages and work codes
        public bool SetMessage(int machineNumber, int id, int tag, DateTime start, int validMinutes, string content)
        {
            return Change(d => d.Put(1, "sms", id.ToString(), tag.ToString(), start.ToString(TimeFormat, CultureInfo.InvariantCulture), validMinutes.ToString(), content ?? ""));
        }

        public bool SetUserMessage(int machineNumber, string pin, int id)
        {
            return Change(d =>
            {
                if (d.Find("sms", id.ToString()) == null)
                    throw new KeyNotFoundException(id.ToString());
                RequireUser(d, pin);
                d.Put(2, "usersms", pin, id.ToString());
            });
        }

        public bool SetWorkCode(int machineNumber, int code, string name)
        {
            return Change(d => d.Put(1, "workcode", code.ToString(), name ?? ""));
        }
        #endregion

        #region access control
        public bool SetTimeZone(int machineNumber, int id, string text)
        {
            return Change(d => d.Put(1, "timezone", id.ToString(), text ?? ""));
        }

        public bool SetGroup(int machineNumber, int id, int tz1, int tz2, int tz3, int holidayValid, int verifyStyle)
        {
            return Change(d => d.Put(1, "group", id.ToString(), tz1.ToString(), tz2.ToString(), tz3.ToString(), holidayValid.ToString(), verifyStyle.ToString()));
        }

        public bool SetUnlockCombination(int machineNumber, int id, int group1, int group2, int group3, int group4, int group5)
        {
            return Change(d => d.Put(1, "unlock", id.ToString(), group1.ToString(), group2.ToString(), group3.ToString(), group4.ToString(), group5.ToString()));
        }

        /// <summary>
        /// All combinations in one text, the older devices' form.
        /// </summary>
        public bool SetUnlockCombinations(int machineNumber, string text)
        {
            return Change(d => { d.Remove("unlockgroups"); d.Records.Add(new[] { "unlockgroups", text ?? "" }); });
        }

        public bool SetHoliday(int machineNumber, int id, int beginMonth, int beginDay, int endMonth, int endDay, int timeZone)
        {
            return Change(d => d.Put(1, "holiday", id.ToString(), beginMonth.ToString(), beginDay.ToString(), endMonth.ToString(), endDay.ToString(), timeZone.ToString()));
        }
        #endregion

        #region batch
        /// <summary>
        /// Until CommitBatch, writes are queued and the file is left alone; CommitBatch applies them in order.
        /// </summary>
        public bool BeginBatch(int machineNumber)
        {
            if (device == null)
                return Fail(ErrorNotConnected);
            batch = new List<Action<DeviceFile>>();
            return true;
        }

        public bool CommitBatch(int machineNumber)
        {
            if (device == null || batch == null)
                return Fail(ErrorNotConnected);
            List<Action<DeviceFile>> queued = batch;
            batch = null;
            lock (device)
            {
                device.Refresh();
                foreach (Action<DeviceFile> action in queued)
                {
                    try
                    {
                        action(device);
                    }
                    catch (KeyNotFoundException)
                    {
                    }
                }
                device.Save();
            }
            return true;
        }

        public void CancelBatch(int machineNumber)
        {
            batch = null;
        }
        #endregion

        #region enrolment
        /// <summary>
        /// Waits for a finger on the sensor (a "finger" record added to the file), then reports three
        /// presses and the result, and keeps the template for the user.
        /// </summary>
        public bool StartEnroll(int machineNumber, string pin, int finger, int flag)
        {
            if (device == null)
                return Fail(ErrorNotConnected);
            if (string.IsNullOrEmpty(pin) || finger < 0 || finger > 9)
                return Fail(ErrorArgument);
            lock (device)
            {
                device.Refresh();
                if (device.Find("template", pin, finger.ToString()) != null)
                    return Fail(ErrorArgument);
            }
            enrollPin = pin;
            enrollFlag = flag;
            enrollFinger = finger;
            return true;
        }

        public bool CancelOperation(int machineNumber)
        {
            if (device == null)
                return Fail(ErrorNotConnected);
            enrollFinger = -1;
            return true;
        }

        public bool StartIdentify(int machineNumber)
        {
            return CancelOperation(machineNumber);
        }
        #endregion

        #region IConnectionPointContainer
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // An interface id other than _IZKEMEvents throws ArgumentException here, where a COM
            // connection point container answers with CONNECT_E_NOCONNECTION.
            if (riid != typeof(_IZKEMEvents).GUID)
                throw new ArgumentException("No connection point for " + riid);
            ppCP = eventPoint;
        }
        #endregion

        #region private
        private static void NewDevice(DeviceFile d, string address, string ip)
        {
            // A serial number of its own, the same each time this address is created.
            uint hash = 2166136261;
            foreach (char c in address)
                hash = (hash ^ c) * 16777619;
            d.SetOption("SerialNumber", "SIM" + (hash % 10000000000L).ToString("0000000000"));
            d.SetOption("IPAddress", ip);
            d.SetOption("MAC", string.Format("00:17:61:{0:X2}:{1:X2}:{2:X2}", (hash >> 16) & 255, (hash >> 8) & 255, hash & 255));
            for (int i = 0; i < FactoryOptions.Length; i += 2)
                d.SetOption(FactoryOptions[i], FactoryOptions[i + 1]);
            d.Put(1, "info", InfoDeviceNumber.ToString(), "1");
            d.Put(1, "info", InfoIdleMinutes.ToString(), "0");
            d.Put(1, "info", InfoDateFormat.ToString(), "0");
        }

        private bool Fail(int error)
        {
            lastError = error;
            return false;
        }

        private bool Read(Func<DeviceFile, bool> read)
        {
            DeviceFile d = device;
            if (d == null)
                return Fail(ErrorNotConnected);
            lock (d)
            {
                d.Refresh();
                if (!read(d))
                    return Fail(ErrorNotFound);
            }
            lastError = ErrorNone;
            return true;
        }

        /// <summary>
        /// Applies a write and saves the file, or queues it during a batch. A KeyNotFoundException from
        /// the write means a record it needs is missing.
        /// </summary>
        private bool Change(Action<DeviceFile> write)
        {
            DeviceFile d = device;
            if (d == null)
                return Fail(ErrorNotConnected);
            if (batch != null)
            {
                batch.Add(write);
                return true;
            }
            lock (d)
            {
                d.Refresh();
                try
                {
                    write(d);
                }
                catch (KeyNotFoundException)
                {
                    return Fail(ErrorNotFound);
                }
                d.Save();
            }
            lastError = ErrorNone;
            return true;
        }

        private bool ChangeUser(string pin, int field, string value)
        {
            return Change(d =>
            {
                string[] r = d.Find("user", pin);
                if (r == null)
                    throw new KeyNotFoundException(pin);
                if (r.Length <= field)
                {
                    string[] longer = new string[10];
                    for (int i = 0; i < longer.Length; i++)
                        longer[i] = i < r.Length ? r[i] : "";
                    d.Records[d.Records.IndexOf(r)] = r = longer;
                }
                r[field] = value;
            });
        }

        private static void RequireUser(DeviceFile d, string pin)
        {
            if (d.Find("user", pin) == null)
                throw new KeyNotFoundException(pin);
        }

        private static bool UserFields(string[] r, out string pin, out string name, out string password, out int privilege, out bool enabled, out string card)
        {
            pin = r == null ? null : r[1];
            name = r == null ? null : DeviceFile.Field(r, 2);
            password = r == null ? null : DeviceFile.Field(r, 3);
            privilege = r == null ? 0 : DeviceFile.IntField(r, 4);
            enabled = r != null && DeviceFile.Field(r, 5) != "0";
            card = r == null ? null : DeviceFile.Field(r, 6);
            return r != null;
        }

        private bool BeginRead(string kind)
        {
            List<string[]> rows = null;
            if (!Read(d => { rows = d.All(kind); return true; }))
                return false;
            cursors[kind] = new Queue<string[]>(rows);
            return true;
        }

        private string[] Next(string kind)
        {
            Queue<string[]> q;
            if (!cursors.TryGetValue(kind, out q) || q.Count == 0)
            {
                Fail(device == null ? ErrorNotConnected : ErrorNotFound);
                return null;
            }
            return q.Dequeue();
        }

        private static bool InPeriod(string photoName, string from, string to, int flag)
        {
            if (flag == 0)
                return true;
            string stamp = photoName.Length >= StampFormat.Length ? photoName.Substring(0, StampFormat.Length) : photoName;
            return string.CompareOrdinal(stamp, from ?? "") >= 0 && string.CompareOrdinal(stamp, to ?? "") <= 0;
        }

        /// <summary>
        /// Runs every half second while connected: takes in what a tester added to the file (punches,
        /// card reads, a finger for a pending enrolment) and reports it.
        /// </summary>
        private void Poll(object state)
        {
            DeviceFile d = device;
            if (d == null)
                return;
            List<string[]> newPunches = new List<string[]>();
            List<int> swipes = new List<int>();
            string finger = null, pin = enrollPin;
            int fingerIndex = enrollFinger;
            try
            {
                lock (d)
                {
                    d.Refresh();
                    bool changed = false;
                    foreach (string[] r in d.All("punch"))
                        if (seenPunches.Add(string.Join("\t", r)))
                            newPunches.Add(r);
                    foreach (string[] r in d.All("swipe"))
                    {
                        int card;
                        if (int.TryParse(DeviceFile.Field(r, 1), out card))
                            swipes.Add(card);
                    }
                    changed |= d.Remove("swipe") > 0;
                    string[] f = fingerIndex >= 0 ? d.Find("finger") : null;
                    if (f != null)
                    {
                        finger = DeviceFile.Field(f, 1);
                        d.Records.Remove(f);
                        if (d.Find("user", pin) == null)
                            d.Put(1, "user", pin, "", "", "0", "1", "", "1", "", "0");
                        d.Put(2, "template", pin, fingerIndex.ToString(), enrollFlag.ToString(), finger);
                        enrollFinger = -1;
                        changed = true;
                    }
                    if (changed)
                        d.Save();
                }
            }
            catch (Exception)
            {
                return;
            }
            if (finger != null)
            {
                for (int i = 0; i < 3; i++)
                    Fire(s => s.OnFingerFeature(100));
                Fire(s => s.OnEnrollFingerEx(pin, fingerIndex, 0, finger.Length));
            }
            if (!eventsOn)
                return;
            foreach (int card in swipes)
                Fire(s => s.OnHIDNum(card));
            foreach (string[] r in newPunches)
            {
                DateTime t;
                if (!DateTime.TryParseExact(DeviceFile.Field(r, 2), TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
                    continue;
                int st = DeviceFile.IntField(r, 3), verify = DeviceFile.IntField(r, 4), workcode = DeviceFile.IntField(r, 5);
                Fire(s => s.OnAttTransactionEx(r[1], 0, st, verify, t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second, workcode));
            }
        }

        private void Fire(Action<_IZKEMEvents> call)
        {
            foreach (_IZKEMEvents sink in eventPoint.Sinks())
            {
                try
                {
                    call(sink);
                }
                catch (Exception)
                {
                    // A failing client handler must not stop the device.
                }
            }
        }

        /// <summary>
        /// The connection point of _IZKEMEvents.
        /// </summary>
        private sealed class EventPoint : IConnectionPoint
        {
            private readonly CZKEMClass owner;
            private readonly Dictionary<int, _IZKEMEvents> sinks = new Dictionary<int, _IZKEMEvents>();
            private int nextCookie = 1;

            public EventPoint(CZKEMClass owner)
            {
                this.owner = owner;
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = typeof(_IZKEMEvents).GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = owner;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                _IZKEMEvents sink = pUnkSink as _IZKEMEvents;
                // A sink that does not implement _IZKEMEvents throws InvalidCastException here,
                // where a COM connection point answers with CONNECT_E_CANNOTCONNECT.
                if (sink == null)
                    throw new InvalidCastException("The sink does not implement _IZKEMEvents.");
                lock (sinks)
                {
                    pdwCookie = nextCookie++;
                    sinks[pdwCookie] = sink;
                }
            }

            public void Unadvise(int dwCookie)
            {
                lock (sinks)
                    sinks.Remove(dwCookie);
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }

            public _IZKEMEvents[] Sinks()
            {
                lock (sinks)
                {
                    _IZKEMEvents[] all = new _IZKEMEvents[sinks.Count];
                    sinks.Values.CopyTo(all, 0);
                    return all;
                }
            }
        }
        #endregion
    }
}
