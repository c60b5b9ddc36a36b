// Stand-in for a USB disk taken from a terminal, and for kernel32's drive type (not there under
// Mono). Every folder inside the devices' folder (appSettings "DeviceFolder", as for the simulated
// terminals) stands for a USB disk plugged into this computer. The terminal's files on it (user.dat,
// template.dat or template.fp10.1, ssrface.dat) are plain text here, one record per line with the
// fields of the terminal's binary record in their order, separated by tabs; lines starting with #
// are comments. Black/white and TFT terminals write the same text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using VALLATO.Entities.Terminals;

namespace DeviceStandIns
{
    public static class UDisk
    {
        private const string UserHeader =
            "# USB disk of a terminal (stand-in): users, one a line, fields separated by tabs:\n" +
            "# <user number> <privilege> <password> <name, first.last> <card> <group> <time zones> <user ID>\n";

        private const string TemplateHeader =
            "# USB disk of a terminal (stand-in): fingerprint templates, one a line, fields separated by tabs:\n" +
            "# <size> <user number> <finger> <valid> <template, Base64>\n";

        // Faces (ssrface.dat), read only: <size> <user number> <face id> <valid> <reserve> <active time> <verify count> <face, Base64>

        /// <summary>
        /// kernel32's GetDriveType: 2 (removable) for a folder standing for a USB disk, 3 (fixed) for
        /// any other folder, 1 when there is none.
        /// </summary>
        public static int GetDriveType(string drive)
        {
            if (string.IsNullOrEmpty(drive) || !Directory.Exists(drive))
                return 1;
            string path = Path.GetFullPath(drive).TrimEnd(Path.DirectorySeparatorChar);
            string devices = Path.GetFullPath(DeviceFile.Folder()).TrimEnd(Path.DirectorySeparatorChar);
            return path.Length > 0 && string.Equals(Path.GetDirectoryName(path), devices, StringComparison.OrdinalIgnoreCase) ? 2 : 3;
        }

        /// <summary>
        /// The computer's drives, then the folders standing for USB disks (ending in a separator, as a
        /// drive's root does).
        /// </summary>
        public static string[] GetLogicalDrives()
        {
            string folder = DeviceFile.Folder();
            IEnumerable<string> disks = Directory.Exists(folder) ? Directory.GetDirectories(folder).OrderBy(d => d) : Enumerable.Empty<string>();
            return Environment.GetLogicalDrives().Concat(disks.Select(d => d + Path.DirectorySeparatorChar)).ToArray();
        }

        /// <summary>
        /// The users of a user file; none when there is no such file.
        /// </summary>
        public static List<UserInfo> ReadUsers(string file)
        {
            return Records(file).Select(r => new UserInfo
            {
                userNo = DeviceFile.IntField(r, 0),
                privilege = DeviceFile.IntField(r, 1),
                userPwd = DeviceFile.Field(r, 2),
                Name = DeviceFile.Field(r, 3),
                cardNo = uint.TryParse(DeviceFile.Field(r, 4), out uint card) ? card : 0,
                Group = DeviceFile.IntField(r, 5),
                timeZones = DeviceFile.IntField(r, 6),
                Pin2 = DeviceFile.Field(r, 7)
            }).ToList();
        }

        public static List<TemplateInfo> ReadTemplates(string file)
        {
            return Records(file).Select(r => new TemplateInfo
            {
                Size = DeviceFile.IntField(r, 0),
                Pin = DeviceFile.IntField(r, 1),
                fingerID = DeviceFile.IntField(r, 2),
                Valid = DeviceFile.IntField(r, 3),
                TemplateStr = DeviceFile.Field(r, 4)
            }).ToList();
        }

        public static List<FaceInfo> ReadFaces(string file)
        {
            return Records(file).Select(r => new FaceInfo
            {
                Size = DeviceFile.IntField(r, 0),
                Pin = DeviceFile.IntField(r, 1),
                FaceID = DeviceFile.IntField(r, 2),
                Valid = DeviceFile.IntField(r, 3),
                Reserve = DeviceFile.IntField(r, 4),
                ActiveTime = DeviceFile.IntField(r, 5),
                VfCount = DeviceFile.IntField(r, 6),
                Face = DeviceFile.Field(r, 7)
            }).ToList();
        }

        public static void WriteUsers(string file, List<UserInfo> users)
        {
            Write(file, UserHeader, users.Select(u => new object[] { u.userNo, u.privilege, u.userPwd, u.Name, u.cardNo, u.Group, u.timeZones, u.Pin2 }));
        }

        public static void WriteTemplates(string file, List<TemplateInfo> templates)
        {
            Write(file, TemplateHeader, templates.Select(t => new object[] { t.Size, t.Pin, t.fingerID, t.Valid, t.TemplateStr }));
        }

        private static IEnumerable<string[]> Records(string file)
        {
            if (!File.Exists(file))
                return Enumerable.Empty<string[]>();
            return File.ReadAllLines(file, Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.TrimEnd('\r').Split('\t'));
        }

        private static void Write(string file, string header, IEnumerable<object[]> records)
        {
            StringBuilder text = new StringBuilder(header);
            foreach (object[] record in records)
                text.Append(string.Join("\t", record.Select(f => (Convert.ToString(f) ?? string.Empty).Replace('\t', ' ').Replace('\n', ' ')))).Append('\n');
            File.WriteAllText(file, text.ToString(), new UTF8Encoding(false));
        }
    }
}
