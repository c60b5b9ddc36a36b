/*
 * Collects a recipient email address in a modal dialog. Send closes it with OK only when the box
 * holds non-blank text, Close returns Cancel, and the caller reads ToEmail afterwards.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using VALLATO.UI.Base;

namespace VALLATO.UI.Report
{
    public partial class RecevierEmailSettingForm : VALLATO.UI.Base.FrmBase
    {
        public RecevierEmailSettingForm()
        {
            InitializeComponent();
        }
        public string ToEmail
        {
            get
            {
                // Returns the text untrimmed, so leading or trailing spaces reach the caller.
                return edtToEmail.Text;
            }
        }

        private void RecevierEmailSettingForm_Load(object sender, EventArgs e)
        {
            this.FormCaption = crm.GetString("ReceiverEmailSettingCaption", "");
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(edtToEmail.Text.Trim()))
            {
                XtraMessageBoxHelper.Error("To eMail Empty");
                // Returning leaves DialogResult unset, which keeps the dialog open for correction.
                return;
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
