// Stand-in for the access-panel ("pull") SDK binding VALLATO.PullSDK.PullSDK and the native library
// behind it: a simulated panel whose tables (user, template, routelog, ...) and parameters live in
// memory and in one text file per address (<DeviceFolder>\USB.txt, or <ip>_<port>.txt over TCP);
// no network traffic takes place.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DeviceStandIns;

namespace VALLATO.PullSDK
{
    /// <summary>
    /// Calls return 0 (or a count) on success and a negative code on failure, which PullLastError
    /// repeats; Connect returns a handle above 0, or 0. Data goes out as text in the system's code
    /// page (Encoding.Default, as a native library marshals its strings) ending in a NUL:
    /// a header row of the field names, then one row per record, columns separated by commas and rows
    /// by CRLF. Data comes in as CRLF-separated lines of tab-separated Key=Value pairs.
    /// </summary>
    public static class PullSDK
    {
        public const int ErrorHandle = -1;
        public const int ErrorPassword = -2;
        public const int ErrorBuffer = -3;
        public const int ErrorArgument = -4;
        public const int ErrorNotFound = -5;

        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        private const string Header =
            "# Simulated access panel (PullSDK stand-in). One record per line, fields separated by tabs\n" +
            "# (\\t \\n \\\\ escape them inside a field).\n" +
            "# option <parameter> <value>   e.g. ~SerialNumber, DeviceID, ComPwd (the comm password), DtFmt, IdleMinute\n" +
            "# <table> <Field=Value> ...    tables user (PIN Name Card PIN2 Password Group), template (PIN FingerID\n" +
            "#                              Valid Template), routelog (Userpin2 Datetime AttState verified UserLOG);\n" +
            "#                              Datetime is written yyyy-MM-dd HH:mm:ss.\n";

        /// <summary>
        /// The columns "*" asks for, in order; fields a row holds beyond these follow them.
        /// </summary>
        private static readonly Dictionary<string, string[]> Columns = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "user", new[] { "PIN", "Name", "Card", "PIN2", "Password", "Group" } },
            { "template", new[] { "Size", "PIN", "FingerID", "Valid", "Template" } },
            { "routelog", new[] { "Userpin2", "Datetime", "AttState", "verified", "UserLOG" } }
        };

        /// <summary>
        /// The fields that identify a row; a write with the same values replaces it.
        /// </summary>
        private static readonly Dictionary<string, string[]> Keys = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "user", new[] { "PIN" } },
            { "template", new[] { "PIN", "FingerID" } }
        };

        private static readonly Dictionary<int, DeviceFile> handles = new Dictionary<int, DeviceFile>();
        private static int nextHandle = 1;
        private static int lastError;

        /// <summary>
        /// parameters: "protocol=USB|TCP,ipaddress=..,port=..,timeout=..,passwd=..".
        /// </summary>
        public static int Connect(string parameters)
        {
            Dictionary<string, string> p = Pairs(parameters, ',');
            string protocol = Value(p, "protocol").ToUpperInvariant();
            string name;
            if (protocol == "USB")
                name = "USB";
            else if (protocol == "TCP" && Value(p, "ipaddress") != "" && Value(p, "port") != "")
                name = Value(p, "ipaddress") + "_" + Value(p, "port");
            else
            {
                Fail(ErrorArgument);
                return 0;
            }
            // No socket is opened here, so any TCP address and port yields a handle once the
            // password matches, and the timeout pair is never read; the real SDK's Connect returns
            // 0 when it cannot reach the panel.
            DeviceFile device = DeviceFile.Open(name, Header, d => NewDevice(d, name));
            lock (device)
            {
                if ((device.Option("ComPwd") ?? "") != Value(p, "passwd"))
                {
                    Fail(ErrorPassword);
                    return 0;
                }
            }
            lock (handles)
            {
                int handle = nextHandle++;
                handles[handle] = device;
                lastError = 0;
                return handle;
            }
        }

        public static void Disconnect(int handle)
        {
            lock (handles)
                handles.Remove(handle);
        }

        public static int PullLastError()
        {
            return lastError;
        }

        public static int GetDeviceDataCount(int handle, string table, string filter, string options)
        {
            return Use(handle, d => Rows(d, table, filter).Count);
        }

        /// <summary>
        /// fieldNames: tab-separated names, or "*" for every column. Returns the number of rows.
        /// </summary>
        public static int GetDeviceData(int handle, byte[] buffer, int bufferSize, string table, string fieldNames, string filter, string options)
        {
            return Use(handle, d =>
            {
                List<Dictionary<string, string>> rows = Rows(d, table, filter);
                List<string> fields;
                if (string.IsNullOrEmpty(fieldNames) || fieldNames.Trim() == "*")
                {
                    fields = new List<string>(Columns.ContainsKey(table) ? Columns[table] : new string[0]);
                    foreach (Dictionary<string, string> row in rows)
                        foreach (string k in row.Keys)
                            if (!fields.Contains(k, StringComparer.OrdinalIgnoreCase))
                                fields.Add(k);
                }
                else
                    fields = fieldNames.Split(new[] { '\t', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Trim()).ToList();
                StringBuilder text = new StringBuilder(string.Join(",", fields.ToArray())).Append("\r\n");
                foreach (Dictionary<string, string> row in rows)
                    text.Append(string.Join(",", fields.Select(f => OutValue(table, row, f)).ToArray())).Append("\r\n");
                return Write(text.ToString(), buffer, bufferSize) ? rows.Count : Fail(ErrorBuffer);
            });
        }

        /// <summary>
        /// Adds rows, or replaces those with the same key (user: PIN; template: PIN and FingerID). A
        /// template needs its user.
        /// </summary>
        public static int SetDeviceData(int handle, string table, string data, string options)
        {
            if (string.IsNullOrEmpty(table) || string.IsNullOrEmpty(data))
                return Fail(ErrorArgument);
            return Use(handle, d =>
            {
                foreach (string line in Lines(data))
                {
                    Dictionary<string, string> row = Pairs(line, '\t');
                    string[] keys = Keys.ContainsKey(table) ? Keys[table] : new string[0];
                    if (keys.Any(k => Value(row, k) == ""))
                        return Fail(ErrorArgument);
                    if (table.Equals("template", StringComparison.OrdinalIgnoreCase))
                    {
                        if (Rows(d, "user", "PIN=" + Value(row, "PIN")).Count == 0)
                            return Fail(ErrorNotFound);
                        row["Size"] = Value(row, "Template").Length.ToString();
                    }
                    if (keys.Length > 0)
                        d.Records.RemoveAll(r => Matches(r, table, keys.ToDictionary(k => k, k => Value(row, k))));
                    d.Records.Add(ToRecord(table, row));
                }
                d.Save();
                return 0;
            });
        }

        /// <summary>
        /// data: lines of Key=Value conditions; empty or "*" empties the table. Removing users removes
        /// their templates.
        /// </summary>
        public static int DeleteDeviceData(int handle, string table, string data, string options)
        {
            if (string.IsNullOrEmpty(table))
                return Fail(ErrorArgument);
            return Use(handle, d =>
            {
                List<Dictionary<string, string>> conditions = (data ?? "").Trim() == "*" || (data ?? "").Trim() == ""
                    ? new List<Dictionary<string, string>> { new Dictionary<string, string>() }
                    : Lines(data).Select(l => Pairs(l, '\t')).ToList();
                foreach (Dictionary<string, string> condition in conditions)
                {
                    List<string> pins = d.Records.Where(r => Matches(r, table, condition)).Select(r => Value(Row(r), "PIN")).ToList();
                    d.Records.RemoveAll(r => Matches(r, table, condition));
                    if (table.Equals("user", StringComparison.OrdinalIgnoreCase))
                        foreach (string pin in pins)
                            d.Records.RemoveAll(r => Matches(r, "template", new Dictionary<string, string> { { "PIN", pin } }));
                }
                d.Save();
                return 0;
            });
        }

        /// <summary>
        /// items: comma-separated names; the buffer gets "Name=Value" pairs joined by commas.
        /// </summary>
        public static int GetDeviceParam(int handle, byte[] buffer, int bufferSize, string items)
        {
            return Use(handle, d =>
            {
                List<string> pairs = new List<string>();
                foreach (string item in (items ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string key = item.Trim();
                    string value = key.Equals("DateTime", StringComparison.OrdinalIgnoreCase)
                        ? TimeFlag(DateTime.Now.AddSeconds(Offset(d))).ToString()
                        : d.Option(key) ?? "";
                    pairs.Add(key + "=" + value);
                }
                return Write(string.Join(",", pairs.ToArray()), buffer, bufferSize) ? 0 : Fail(ErrorBuffer);
            });
        }

        /// <summary>
        /// items: comma-separated "Name=Value" pairs. DateTime takes a time flag and sets the clock.
        /// </summary>
        public static int SetDeviceParam(int handle, string items)
        {
            Dictionary<string, string> p = Pairs(items, ',');
            if (p.Count == 0)
                return Fail(ErrorArgument);
            return Use(handle, d =>
            {
                foreach (KeyValuePair<string, string> pair in p)
                {
                    if (pair.Key.Equals("DateTime", StringComparison.OrdinalIgnoreCase))
                    {
                        long flag;
                        DateTime time;
                        if (!long.TryParse(pair.Value, out flag) || !FromTimeFlag(flag, out time))
                            return Fail(ErrorArgument);
                        d.SetOption("ClockOffset", ((long)(time - DateTime.Now).TotalSeconds).ToString());
                    }
                    else
                        d.SetOption(pair.Key, pair.Value);
                }
                d.Save();
                return 0;
            });
        }

        /// <summary>
        /// Operations: 39 reloads the tables (nothing to do for the simulated panel), 244 restarts the
        /// panel (its connections end), 1 opens a door for p2 seconds (recorded as LastUnlock).
        /// </summary>
        public static int ControlDevice(int handle, int operationId, long p1, long p2, long p3, long p4, string options)
        {
            return Use(handle, d =>
            {
                switch (operationId)
                {
                    case 39:
                        return 0;
                    case 244:
                        lock (handles)
                            foreach (int h in handles.Where(e => e.Value == d).Select(e => e.Key).ToList())
                                handles.Remove(h);
                        return 0;
                    case 1:
                        d.SetOption("LastUnlock", "door " + p1 + " for " + p2 + " s at " + DateTime.Now.ToString(TimeFormat, CultureInfo.InvariantCulture));
                        d.Save();
                        return 0;
                    default:
                        return Fail(ErrorArgument);
                }
            });
        }

        #region private
        private static void NewDevice(DeviceFile d, string name)
        {
            uint hash = 2166136261;
            foreach (char c in "pull:" + name)
                hash = (hash ^ c) * 16777619;
            d.SetOption("~SerialNumber", "PULL" + (hash % 100000000L).ToString("00000000"));
            d.SetOption("DeviceID", "1");
            d.SetOption("CurrPatrolName", "Simulated panel");
            d.SetOption("ComPwd", "");
            d.SetOption("DtFmt", "0");
            d.SetOption("IdleMinute", "0");
        }

        private static int Fail(int error)
        {
            lastError = error;
            return error;
        }

        private static int Use(int handle, Func<DeviceFile, int> call)
        {
            DeviceFile device;
            lock (handles)
                handles.TryGetValue(handle, out device);
            if (device == null)
                return Fail(ErrorHandle);
            lock (device)
            {
                device.Refresh();
                int result = call(device);
                if (result >= 0)
                    lastError = 0;
                return result;
            }
        }

        private static bool Write(string text, byte[] buffer, int bufferSize)
        {
            byte[] bytes = Encoding.Default.GetBytes(text);
            int size = Math.Min(bufferSize, buffer == null ? 0 : buffer.Length);
            if (bytes.Length + 1 > size)
                return false;
            Array.Copy(bytes, buffer, bytes.Length);
            buffer[bytes.Length] = 0;
            return true;
        }

        private static List<Dictionary<string, string>> Rows(DeviceFile d, string table, string filter)
        {
            Dictionary<string, string> condition = Pairs(filter, '\t');
            return d.Records.Where(r => Matches(r, table, condition)).Select(Row).ToList();
        }

        private static bool Matches(string[] record, string table, Dictionary<string, string> condition)
        {
            if (!record[0].Equals(table, StringComparison.OrdinalIgnoreCase))
                return false;
            Dictionary<string, string> row = Row(record);
            return condition.All(c => Value(row, c.Key) == c.Value);
        }

        private static Dictionary<string, string> Row(string[] record)
        {
            Dictionary<string, string> row = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 1; i < record.Length; i++)
            {
                int eq = record[i].IndexOf('=');
                if (eq > 0)
                    row[record[i].Substring(0, eq)] = record[i].Substring(eq + 1);
            }
            return row;
        }

        private static string[] ToRecord(string table, Dictionary<string, string> row)
        {
            List<string> record = new List<string> { table.ToLowerInvariant() };
            record.AddRange(row.Select(e => e.Key + "=" + e.Value));
            return record.ToArray();
        }

        /// <summary>
        /// A routelog Datetime goes out as the panel's time flag.
        /// </summary>
        private static string OutValue(string table, Dictionary<string, string> row, string field)
        {
            string value = Value(row, field);
            DateTime t;
            if (table.Equals("routelog", StringComparison.OrdinalIgnoreCase) && field.Equals("Datetime", StringComparison.OrdinalIgnoreCase)
                && DateTime.TryParseExact(value, TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
                return TimeFlag(t).ToString();
            return value.Replace(",", " ");
        }

        /// <summary>
        /// The panel's clock counts every month as 31 days from 2000-01-01.
        /// </summary>
        private static long TimeFlag(DateTime t)
        {
            return ((t.Year - 2000) * 372L + (t.Month - 1) * 31 + (t.Day - 1)) * 86400 + t.Hour * 3600 + t.Minute * 60 + t.Second;
        }

        private static bool FromTimeFlag(long flag, out DateTime time)
        {
            long days = flag / 86400, seconds = flag % 86400;
            int year = (int)(2000 + days / 372), month = (int)(days % 372 / 31 + 1), day = (int)(days % 31 + 1);
            time = DateTime.MinValue;
            if (flag < 0 || year > 9999 || day > DateTime.DaysInMonth(year, month))
                return false;
            time = new DateTime(year, month, day).AddSeconds(seconds);
            return true;
        }

        private static long Offset(DeviceFile d)
        {
            long offset;
            long.TryParse(d.Option("ClockOffset"), out offset);
            return offset;
        }

        private static IEnumerable<string> Lines(string data)
        {
            return data.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Where(l => l.Trim().Length > 0);
        }

        private static Dictionary<string, string> Pairs(string text, char separator)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string part in (text ?? "").Split(separator))
            {
                int eq = part.IndexOf('=');
                if (eq > 0)
                    pairs[part.Substring(0, eq).Trim()] = part.Substring(eq + 1);
            }
            return pairs;
        }

        private static string Value(Dictionary<string, string> pairs, string key)
        {
            string value;
            return pairs.TryGetValue(key, out value) ? value ?? "" : "";
        }
        #endregion
    }
}
