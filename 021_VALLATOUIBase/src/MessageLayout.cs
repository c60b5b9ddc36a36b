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
