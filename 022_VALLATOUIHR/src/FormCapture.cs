/*
 * Modal dialog that fills CaptureImage with a freshly generated 120×144 light-gray bitmap when
 * Capture is pressed, then closes with OK. Cancel or Escape closes with Cancel and leaves
 * CaptureImage null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.UI.Base;

namespace VALLATO.UI.HR
{
    /// <summary>
    /// Camera capture dialog. No camera is driven here: "Capture" takes a plain generated picture
    /// (stand-in for the camera host), "Cancel" takes none.
    /// </summary>
    public class FormCapture : FrmBase
    {
        private readonly PictureBox preview = new PictureBox();

        /// <summary>
        /// Stays null unless Capture was clicked, so callers check DialogResult before using it.
        /// </summary>
        public Image CaptureImage { get; private set; }

        public FormCapture()
        {
            Text = "Camera";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(200, 250);
            preview.Location = new Point(20, 10);
            preview.Size = new Size(160, 190);
            preview.BorderStyle = BorderStyle.FixedSingle;
            preview.Image = Frame();
            var capture = new SimpleButton { Text = "Capture", Location = new Point(20, 212), Size = new Size(75, 25) };
            var cancel = new SimpleButton { Text = "Cancel", Location = new Point(105, 212), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            // Setting DialogResult on a modal form closes it. The preview bitmap is not reused; a
            // new one is made.
            capture.Click += (s, e) => { CaptureImage = Frame(); DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { preview, capture, cancel });
            CancelButton = cancel;
        }

        private static Image Frame()
        {
            // Each call returns a new bitmap that the caller owns.
            var bmp = new Bitmap(120, 144);
            using (Graphics g = Graphics.FromImage(bmp))
                g.Clear(Color.LightGray);
            return bmp;
        }
    }
}
