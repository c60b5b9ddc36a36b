using System;
using System.Drawing;
using System.Windows.Forms;

namespace VALLATO.UI.Base
{
    /// <summary>
    /// Places the text beside the icon and the buttons under it, right-aligned, and sizes the form.
    /// </summary>
    internal static class MessageLayout
    {
        private const int MaxTextWidth = 380;

        /// <summary>
        /// The dialog's frame: a fixed border, the icon at the left, the text beside it and the
        /// buttons, which the caller names and gives their text and result.
        /// </summary>
        public static void Build(Form form, Icon icon, Label label, params Control[] buttons)
        {
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowInTaskbar = false;
            form.Controls.Add(new PictureBox { Name = "picIcon", Image = icon.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(16, 16) });
            label.Name = "lblInformation";
            label.Location = new Point(60, 16);
            form.Controls.Add(label);
            foreach (Control button in buttons)
            {
                button.Size = new Size(88, 25);
                form.Controls.Add(button);
            }
        }

        public static void Arrange(Form form, Label label, string text, params Control[] buttons)
        {
            label.Text = text ?? string.Empty;
            Size textSize = TextRenderer.MeasureText(label.Text, label.Font, new Size(MaxTextWidth, 0), TextFormatFlags.WordBreak);
            label.Size = new Size(Math.Min(MaxTextWidth, textSize.Width) + 4, textSize.Height + 4);

            int buttonsWidth = 0;
            foreach (Control button in buttons)
            {
                buttonsWidth += button.Width + 8;
            }
            int width = Math.Max(label.Right + 16, Math.Max(300, buttonsWidth + 24));
            int top = Math.Max(label.Bottom, 48) + 16;
            int x = width - 16;
            for (int i = buttons.Length - 1; i >= 0; i--)
            {
                x -= buttons[i].Width;
                buttons[i].Location = new Point(x, top);
                x -= 8;
            }
            form.ClientSize = new Size(width, top + buttons[0].Height + 12);
        }
    }
}
