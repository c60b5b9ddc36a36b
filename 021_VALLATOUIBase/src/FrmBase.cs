using System;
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
        /// Once the dialog's own Load has run, its controls take their texts from the language table
        /// by name, where the table has them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Language.Language.SetFormLanguage(this);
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
