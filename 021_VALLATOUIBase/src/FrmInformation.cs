/*
 * Builds a one-button notice through MessageLayout; isError picks the error icon instead of the
 * information icon. Because the single button is both AcceptButton and CancelButton, Enter and Esc
 * both close the dialog with DialogResult.OK.
 */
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
        private readonly Label lblInformation = new Label();
        private readonly SimpleButton btnOK = new SimpleButton();

        public FrmInformation(string title, bool isError)
        {
            Name = "FrmInformation";
            FormCaption = title;
            btnOK.Name = "btnOK";
            btnOK.Text = crm.GetString("btnOK.Text", "OK");
            btnOK.DialogResult = DialogResult.OK;
            MessageLayout.Build(this, isError ? SystemIcons.Error : SystemIcons.Information, lblInformation, btnOK);
            AcceptButton = btnOK;
            CancelButton = btnOK;
            // The layout and size are set before the caller supplies the text.
            SetInformation(string.Empty);
        }

        public void SetInformation(string information)
        {
            MessageLayout.Arrange(this, lblInformation, information, btnOK);
        }
    }
}
