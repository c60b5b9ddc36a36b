using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VALLATO.UI.Base
{
    /// <summary>
    /// A question with Yes and No (XtraMessageBoxHelper.ConfirmYesNo and Confirm): ShowDialog
    /// returns DialogResult.Yes or DialogResult.No; Esc answers No.
    /// </summary>
    public class FrmConfirm : FrmBase
    {
        private readonly PictureBox picIcon = new PictureBox();
        private readonly Label lblInformation = new Label();
        private readonly SimpleButton btnYes = new SimpleButton();
        private readonly SimpleButton btnNo = new SimpleButton();

        public FrmConfirm(string title)
        {
            Name = "FrmConfirm";
            FormCaption = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;

            picIcon.Name = "picIcon";
            picIcon.Image = SystemIcons.Question.ToBitmap();
            picIcon.SizeMode = PictureBoxSizeMode.AutoSize;
            picIcon.Location = new Point(16, 16);

            lblInformation.Name = "lblInformation";
            lblInformation.Location = new Point(60, 16);

            btnYes.Name = "btnYes";
            btnYes.Text = crm.GetString("btnYes.Text", "Yes");
            btnYes.Size = new Size(88, 25);
            btnYes.DialogResult = DialogResult.Yes;

            btnNo.Name = "btnNo";
            btnNo.Text = crm.GetString("btnNo.Text", "No");
            btnNo.Size = new Size(88, 25);
            btnNo.DialogResult = DialogResult.No;

            Controls.Add(picIcon);
            Controls.Add(lblInformation);
            Controls.Add(btnYes);
            Controls.Add(btnNo);
            AcceptButton = btnYes;
            CancelButton = btnNo;
            SetInformation(string.Empty);
        }

        public void SetInformation(string information)
        {
            MessageLayout.Arrange(this, lblInformation, information, btnYes, btnNo);
        }
    }
}
