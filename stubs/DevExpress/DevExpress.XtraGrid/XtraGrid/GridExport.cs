// Stand-in for the UI suite's grid export (ExportToXlsx, ExportToPdf), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>Writes what a view shows (visible columns, rows in display order, cell texts) to a file.</summary>
    internal static class GridExport
    {
        private static List<string[]> Table(ColumnView view, out List<object[]> values)
        {
            List<GridColumn> cols = view.GetVisibleColumns();
            var lines = new List<string[]>();
            values = new List<object[]>();
            if (view.ExportHeaders)
            {
                lines.Add(cols.ConvertAll(c => c.GetCaption()).ToArray());
                values.Add(null);
            }
            for (int h = 0; h < view.RowCount; h++)
            {
                var texts = new string[cols.Count];
                var raw = new object[cols.Count];
                for (int i = 0; i < cols.Count; i++)
                {
                    raw[i] = view.GetRowCellValue(h, cols[i]);
                    texts[i] = view.GetRowCellDisplayText(h, cols[i]);
                }
                lines.Add(texts);
                values.Add(raw);
            }
            return lines;
        }

        public static void ToXlsx(ColumnView view, string path)
        {
            List<string[]> lines = Table(view, out List<object[]> values);
            // Cells are written without styles, number formats or column widths. A cell whose
            // display text matches its raw number's text becomes a number, and every other cell
            // becomes inline text. The library's XLSX export also carries the grid's formatting.
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                + "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < lines.Count; r++)
            {
                sheet.Append("<row r=\"").Append(r + 1).Append("\">");
                for (int c = 0; c < lines[r].Length; c++)
                {
                    string cellRef = ColumnName(c) + (r + 1);
                    object raw = values[r]?[c];
                    bool plainNumber = raw != null && IsNumber(raw) && lines[r][c] == Convert.ToString(raw);
                    if (plainNumber)
                        sheet.Append("<c r=\"").Append(cellRef).Append("\"><v>")
                             .Append(Convert.ToString(raw, System.Globalization.CultureInfo.InvariantCulture)).Append("</v></c>");
                    else
                        sheet.Append("<c r=\"").Append(cellRef).Append("\" t=\"inlineStr\"><is><t xml:space=\"preserve\">")
                             .Append(SecurityElement.Escape(lines[r][c] ?? string.Empty)).Append("</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");

            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            using (var zip = new ZipArchive(fs, ZipArchiveMode.Create))
            {
                Add(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                    + "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                    + "<Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>"
                    + "</Types>");
                Add(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                    + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/>"
                    + "</Relationships>");
                Add(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                    + "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" "
                    + "xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">"
                    + "<sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Add(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                    + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/>"
                    + "</Relationships>");
                Add(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static void Add(ZipArchive zip, string name, string content)
        {
            using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(content);
        }

        private static string ColumnName(int index)
        {
            string s = string.Empty;
            for (index++; index > 0; index = (index - 1) / 26) s = (char)('A' + (index - 1) % 26) + s;
            return s;
        }

        private static bool IsNumber(object v)
            => v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float;

        /// <summary>A landscape A4 PDF in a fixed-width font: one line per row, columns padded to their widest text.</summary>
        public static void ToPdf(ColumnView view, string path)
        {
            List<string[]> lines = Table(view, out _);
            int columns = lines.Count > 0 ? lines[0].Length : 0;
            var widths = new int[columns];
            // Each column is padded to its widest text, capped at 40 characters, and each line is
            // cut at 140 characters. The text is set in Courier, and characters outside Latin-1 or
            // below 32 become '?'. The library's PDF export instead draws the grid with its own
            // fonts, column widths and appearance.
            foreach (string[] l in lines)
                for (int c = 0; c < columns; c++) widths[c] = Math.Min(40, Math.Max(widths[c], (l[c] ?? string.Empty).Length));
            var text = new List<string>();
            foreach (string[] l in lines)
            {
                var sb = new StringBuilder();
                for (int c = 0; c < columns; c++)
                {
                    string t = l[c] ?? string.Empty;
                    if (t.Length > widths[c]) t = t.Substring(0, widths[c]);
                    sb.Append(t.PadRight(widths[c] + 2));
                }
                string line = sb.ToString().TrimEnd();
                text.Add(line.Length > 140 ? line.Substring(0, 140) : line);
            }

            const int perPage = 46;
            var pages = new List<string>();
            for (int start = 0; start < Math.Max(1, text.Count); start += perPage)
            {
                var content = new StringBuilder("BT /F1 9 Tf 11 TL 36 559 Td\n");
                for (int i = start; i < Math.Min(text.Count, start + perPage); i++)
                    content.Append('(').Append(PdfString(text[i])).Append(") Tj T*\n");
                content.Append("ET\n");
                pages.Add(content.ToString());
            }

            Encoding latin1 = Encoding.GetEncoding(28591);
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                null, // pages, below
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"
            };
            var kids = new StringBuilder();
            foreach (string content in pages)
            {
                int pageObj = objects.Count + 1;
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents "
                    + (pageObj + 1) + " 0 R >>");
                objects.Add("<< /Length " + latin1.GetByteCount(content) + " >>\nstream\n" + content + "endstream");
                kids.Append(pageObj).Append(" 0 R ");
            }
            objects[1] = "<< /Type /Pages /Kids [" + kids.ToString().Trim() + "] /Count " + pages.Count + " >>";

            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                var offsets = new List<long>();
                void Write(string s) { byte[] b = latin1.GetBytes(s); fs.Write(b, 0, b.Length); }
                Write("%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(fs.Position);
                    Write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                long xref = fs.Position;
                var x = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) x.Append(o.ToString("0000000000")).Append(" 00000 n \n");
                x.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
                Write(x.ToString());
            }
        }

        private static string PdfString(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s)
            {
                if (ch == '\\' || ch == '(' || ch == ')') sb.Append('\\').Append(ch);
                else if (ch < 32 || ch > 255) sb.Append('?');
                else sb.Append(ch);
            }
            return sb.ToString();
        }
    }
}
