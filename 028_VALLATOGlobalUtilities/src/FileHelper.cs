/*
 * Writes bytes to a file, replacing any existing one, after creating any missing folders on its
 * path.
 */
using System.IO;

namespace VALLATO.Global.Utilities
{
    public class FileHelper
    {
        public static void WriteFile(string path, byte[] data)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            File.WriteAllBytes(path, data);
        }
    }
}
