using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VALLATO.UI.Base
{
    /// <summary>
    /// A notice with one OK button (XtraMessageBoxHelper.Information and Error).
    /// </summary>
    public class FrmInformation : FrmBase
    {
        private readonly PictureBox picIcon = new PictureBox();
        private readonly Label lblInformation = new Label();
        private readonly SimpleButton btnOK = new SimpleButton();

        public FrmInformation(string title, bool isError)
        {
            Name = "FrmInformation";
            FormCaption = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;

            picIcon.Name = "picIcon";
            picIcon.Image = (isError ? SystemIcons.Error : SystemIcons.Information).ToBitmap();
            picIcon.SizeMode = PictureBoxSizeMode.AutoSize;
            picIcon.Location = new Point(16, 16);

            lblInformation.Name = "lblInformation";
            lblInformation.Location = new Point(60, 16);

            btnOK.Name = "btnOK";
            btnOK.Text = crm.GetString("btnOK.Text", "OK");
            btnOK.Size = new Size(88, 25);
            btnOK.DialogResult = DialogResult.OK;

            Controls.Add(picIcon);
            Controls.Add(lblInformation);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            CancelButton = btnOK;
            SetInformation(string.Empty);
        }

        public void SetInformation(string information)
        {
            MessageLayout.Arrange(this, lblInformation, information, btnOK);
        }
    }
}
