using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.Language;

namespace VALLATO.UI.Base
{
    /// <summary>
    /// Base of the modules the main window shows. Each module declares its own ReloadLanguage and
    /// the interfaces of VALLATO.UI.Interfaces it serves.
    /// </summary>
    public class ModuleBase : XtraUserControl
    {
        /// <summary>
        /// Set at field level, so subclass constructors can read texts.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();

        private readonly CurrentRecord currentRecord = new CurrentRecord();

        /// <summary>
        /// What the main window may do with the record shown (read by the toolbar's delete).
        /// </summary>
        public CurrentRecord CCurrentRecord
        {
            get { return currentRecord; }
        }

        /// <summary>
        /// The part's images by name (e.g. "Finger21": finger 1 in enrol state 2).
        /// </summary>
        protected ResourceManager Resources
        {
            get { return Properties.Resources.ResourceManager; }
        }

        /// <summary>
        /// KeyPress handler for number fields: only digits and control keys (Backspace, copy, paste) pass.
        /// </summary>
        protected void Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
