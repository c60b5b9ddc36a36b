using System.Data;
using System.IO;
using System.Text;

namespace VALLATO.Global.Utilities
{
    /// <summary>
    /// Writes a table to a delimited text file (txt, csv, dat).
    /// </summary>
    public class ExportBase
    {
        /// <summary>
        /// One line per row, the values in column order joined by separator (empty: written side
        /// by side); with withHeader the columns' captions come first. An existing file is replaced.
        /// </summary>
        public static void ExportData(DataTable table, string path, string separator, bool withHeader)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            using (StreamWriter writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                string[] values = new string[table.Columns.Count];
                if (withHeader)
                {
                    for (int i = 0; i < values.Length; i++)
                        values[i] = table.Columns[i].Caption;
                    writer.WriteLine(string.Join(separator, values));
                }
                foreach (DataRow row in table.Rows)
                {
                    for (int i = 0; i < values.Length; i++)
                        values[i] = row[i].ToString();
                    writer.WriteLine(string.Join(separator, values));
                }
            }
        }
    }
}
