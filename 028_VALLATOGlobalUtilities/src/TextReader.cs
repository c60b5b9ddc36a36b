using System.IO;
using System.Linq;

namespace VALLATO.Global.Utilities
{
    public class TextReader
    {
        public static string GetText(string path)
        {
            return File.ReadAllText(path);
        }

        /// <summary>
        /// One entry a line; the entries come back joined by commas, as the country and bank lists are split.
        /// </summary>
        public static string getAllCountries(string path)
        {
            return string.Join(",", File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0));
        }
    }
}
