// Part of the device stand-ins (zkemkeeper, PullSDK, ZKFPEngXControl, which link this file): the text
// file that holds one simulated device, and the folder such files live in (appSettings key
// "DeviceFolder", default "Devices" beside the program).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;

namespace DeviceStandIns
{
    /// <summary>
    /// One simulated device: a list of records, each a row of tab-separated fields whose first field
    /// names the kind. Every connection to the same file shares one instance; the file is read again
    /// whenever its text differs from what was last read or written, so a tester may edit it at any time.
    /// </summary>
    internal sealed class DeviceFile
    {
        private static readonly Dictionary<string, DeviceFile> shared = new Dictionary<string, DeviceFile>(StringComparer.OrdinalIgnoreCase);

        public string FilePath { get; private set; }
        public readonly List<string[]> Records = new List<string[]>();
        private readonly string header;
        private string lastText;

        private DeviceFile(string path, string header)
        {
            FilePath = path;
            this.header = header;
        }

        /// <summary>
        /// The devices' folder: appSettings "DeviceFolder" (relative to the program's folder), else "Devices".
        /// </summary>
        public static string Folder()
        {
            string folder = null;
            try
            {
                KeyValueConfigurationElement e = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["DeviceFolder"];
                if (e != null)
                    folder = e.Value;
            }
            catch (ConfigurationException)
            {
            }
            if (string.IsNullOrEmpty(folder))
                folder = "Devices";
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
        }

        /// <summary>
        /// Opens the device stored as &lt;name&gt;.txt; a device with no file starts from fillNew and is saved.
        /// </summary>
        public static DeviceFile Open(string name, string header, Action<DeviceFile> fillNew)
        {
            string path = Path.Combine(Folder(), name + ".txt");
            DeviceFile device;
            lock (shared)
            {
                if (!shared.TryGetValue(path, out device))
                    shared[path] = device = new DeviceFile(path, header);
            }
            lock (device)
            {
                if (File.Exists(path))
                    device.Refresh();
                else
                {
                    device.Records.Clear();
                    fillNew(device);
                    device.Save();
                }
            }
            return device;
        }

        /// <summary>
        /// Reads the file again when it was changed by someone else; true when it was.
        /// </summary>
        public bool Refresh()
        {
            if (!File.Exists(FilePath))
                return false;
            string text = File.ReadAllText(FilePath, Encoding.UTF8);
            if (text == lastText)
                return false;
            Records.Clear();
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.TrimEnd('\r');
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                string[] fields = line.Split('\t');
                for (int i = 0; i < fields.Length; i++)
                    fields[i] = Unescape(fields[i]);
                Records.Add(fields);
            }
            lastText = text;
            return true;
        }

        /// <summary>
        /// Gives the device another name (a new address): its file moves along. False when another
        /// device already has that name.
        /// </summary>
        public bool MoveTo(string name)
        {
            string path = Path.Combine(Path.GetDirectoryName(FilePath), name + ".txt");
            if (string.Equals(path, FilePath, StringComparison.OrdinalIgnoreCase))
                return true;
            lock (shared)
            {
                if (File.Exists(path) || shared.ContainsKey(path))
                    return false;
                shared.Remove(FilePath);
                if (File.Exists(FilePath))
                    File.Delete(FilePath);
                FilePath = path;
                shared[path] = this;
            }
            Save();
            return true;
        }

        public void Save()
        {
            StringBuilder sb = new StringBuilder(header);
            foreach (string[] record in Records)
            {
                for (int i = 0; i < record.Length; i++)
                {
                    if (i > 0)
                        sb.Append('\t');
                    sb.Append(Escape(record[i]));
                }
                sb.Append('\n');
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            lastText = sb.ToString();
            File.WriteAllText(FilePath, lastText, new UTF8Encoding(false));
        }

        /// <summary>
        /// Records of one kind whose leading fields (after the kind) equal keys.
        /// </summary>
        public List<string[]> All(string kind, params string[] keys)
        {
            return Records.FindAll(r => Matches(r, kind, keys));
        }

        public string[] Find(string kind, params string[] keys)
        {
            return Records.Find(r => Matches(r, kind, keys));
        }

        /// <summary>
        /// Replaces the record of the same kind and the same first keyCount fields, or adds it.
        /// </summary>
        public void Put(int keyCount, params string[] record)
        {
            string[] keys = new string[keyCount];
            Array.Copy(record, 1, keys, 0, keyCount);
            int at = Records.FindIndex(r => Matches(r, record[0], keys));
            if (at >= 0)
                Records[at] = record;
            else
                Records.Add(record);
        }

        public int Remove(string kind, params string[] keys)
        {
            return Records.RemoveAll(r => Matches(r, kind, keys));
        }

        public string Option(string key)
        {
            string[] r = Find("option", key);
            return r == null ? null : Field(r, 2);
        }

        public void SetOption(string key, string value)
        {
            Put(1, "option", key, value ?? string.Empty);
        }

        public static string Field(string[] record, int index)
        {
            return index < record.Length ? record[index] : string.Empty;
        }

        public static int IntField(string[] record, int index)
        {
            int value;
            return int.TryParse(Field(record, index), out value) ? value : 0;
        }

        private static bool Matches(string[] record, string kind, string[] keys)
        {
            if (record[0] != kind || record.Length <= keys.Length)
                return false;
            for (int i = 0; i < keys.Length; i++)
                if (record[i + 1] != keys[i])
                    return false;
            return true;
        }

        private static string Escape(string s)
        {
            return (s ?? string.Empty).Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        private static string Unescape(string s)
        {
            if (s.IndexOf('\\') < 0)
                return s;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char c = s[++i];
                    sb.Append(c == 't' ? '\t' : c == 'r' ? '\r' : c == 'n' ? '\n' : c);
                }
                else
                    sb.Append(s[i]);
            }
            return sb.ToString();
        }
    }
}
