using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.Language;

namespace VALLATO.UI.Base
{
    /// <summary>
    /// Base of the project's dialogs.
    /// </summary>
    public class FrmBase : XtraForm
    {
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();

        public FrmBase()
        {
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// The dialog's title, set by the dialog itself or by whoever opens it.
        /// </summary>
        public string FormCaption
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
