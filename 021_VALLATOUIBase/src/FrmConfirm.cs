/*
 * The constructor names the two buttons, takes their texts from the language table and lets
 * MessageLayout build the frame. SetInformation sets the question afterwards and re-lays out the
 * dialog.
 */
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
        private readonly Label lblInformation = new Label();
        private readonly SimpleButton btnYes = new SimpleButton();
        private readonly SimpleButton btnNo = new SimpleButton();

        public FrmConfirm(string title)
        {
            Name = "FrmConfirm";
            FormCaption = title;
            btnYes.Name = "btnYes";
            btnYes.Text = crm.GetString("btnYes.Text", "Yes");
            btnYes.DialogResult = DialogResult.Yes;
            btnNo.Name = "btnNo";
            btnNo.Text = crm.GetString("btnNo.Text", "No");
            btnNo.DialogResult = DialogResult.No;
            MessageLayout.Build(this, SystemIcons.Question, lblInformation, btnYes, btnNo);
            // Enter answers Yes.
            AcceptButton = btnYes;
            CancelButton = btnNo;
            // An empty text places the buttons and sizes the form before any question is set.
            SetInformation(string.Empty);
        }

        public void SetInformation(string information)
        {
            // May be called again; each call re-measures the text, moves the buttons and resizes
            // the form.
            MessageLayout.Arrange(this, lblInformation, information, btnYes, btnNo);
        }
    }
}
