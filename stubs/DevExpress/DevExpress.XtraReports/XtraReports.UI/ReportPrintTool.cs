// Stand-in for the UI suite's report preview (DevExpress.XtraReports.UI.ReportPrintTool), built on
// System.Windows.Forms.
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Fills the report and shows it: a window with the report as text, and buttons that save it as
    /// HTML or text. Each preview also writes the HTML to LastHtmlPath (a file in the temp folder).
    /// </summary>
    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
        }

        public XtraReport Report { get { return report; } }

        /// <summary>The HTML file the last preview wrote.</summary>
        public static string LastHtmlPath { get; private set; }

        public void ShowPreview()
        {
            Form form = CreateForm();
            if (form != null)
            {
                form.Show();
            }
        }

        public void ShowPreviewDialog()
        {
            using (Form form = CreateForm())
            {
                if (form != null)
                {
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The owner is ignored in this stub; the real tool parents the dialog to it.
        /// </summary>
        public void ShowPreviewDialog(object owner)
        {
            ShowPreviewDialog();
        }

        /// <summary>
        /// This stub shows the preview dialog instead of printing; the real Print sends the report
        /// to the default printer.
        /// </summary>
        public void Print()
        {
            ShowPreviewDialog();
        }

        public void Dispose()
        {
        }

        private Form CreateForm()
        {
            ReportDocument document = report.CreateDocument();
            string html = document.ToHtml();
            string text = document.ToText();
            LastHtmlPath = Path.Combine(Path.GetTempPath(), "report-" + report.GetType().Name + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".html");
            try
            {
                File.WriteAllText(LastHtmlPath, html, Encoding.UTF8);
            }
            catch (Exception)
            {
                LastHtmlPath = null;
            }

            Form form = new Form();
            form.Text = "Print Preview - " + report.GetType().Name + " (" + document.Pages.Count + " page(s))";
            form.Size = new Size(1000, 700);
            form.StartPosition = FormStartPosition.CenterScreen;
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.WordWrap = false;
            box.ScrollBars = ScrollBars.Both;
            box.Font = new Font(FontFamily.GenericMonospace, 9f);
            box.Dock = DockStyle.Fill;
            box.Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n");
            FlowLayoutPanel bar = new FlowLayoutPanel();
            bar.Dock = DockStyle.Top;
            bar.Height = 34;
            Button saveHtml = new Button { Text = "Export HTML...", Width = 110 };
            saveHtml.Click += (s, e) => Save(form, "HTML (*.html)|*.html", html);
            Button saveText = new Button { Text = "Export Text...", Width = 110 };
            saveText.Click += (s, e) => Save(form, "Text (*.txt)|*.txt", text);
            Button close = new Button { Text = "Close", Width = 80 };
            close.Click += (s, e) => form.Close();
            Label path = new Label { Text = LastHtmlPath ?? string.Empty, AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            bar.Controls.AddRange(new Control[] { saveHtml, saveText, close, path });
            form.Controls.Add(box);
            form.Controls.Add(bar);
            return form;
        }

        private static void Save(Form owner, string filter, string content)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filter;
                if (dialog.ShowDialog(owner) == DialogResult.OK)
                {
                    File.WriteAllText(dialog.FileName, content, Encoding.UTF8);
                }
            }
        }
    }
}
