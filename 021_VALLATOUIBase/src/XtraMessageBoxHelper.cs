/*
 * Shows modal dialogs in place of MessageBox, titling each one with a string from a shared static
 * language resource manager. Information and Error open an FrmInformation; Confirm and
 * ConfirmYesNo open an FrmConfirm and return its DialogResult. After a language switch,
 * ChangeLangeuage must run so later titles use the new resources.
 */
using System.Text;
using VALLATO.Language;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace VALLATO.UI.Base
{
    public class XtraMessageBoxHelper
    {
        /// <summary>
        /// Loaded once when the class is first used, so titles keep that language until
        /// ChangeLangeuage replaces this value.
        /// </summary>
        protected static ResourcesManagement crm = Language.Language.GetLanguageRes();

        /// <summary>
        /// Holds only the most recently created form, since each call overwrites it.
        /// </summary>
        private static FrmInformation frmInformation;
        private static FrmConfirm frmConfirm;


        /// <summary>
        /// 系統信息提示窗體，等同於MessageBox.Show
        /// </summary>
        public static void Information(string msg)
        {
            // Passes false here, while Error passes true with the same title key.
            frmInformation = new FrmInformation(crm.GetString("MsgInformationStr", ""), false);
            frmInformation.SetInformation(msg);
            frmInformation.StartPosition = FormStartPosition.CenterScreen;
            // ShowDialog blocks the caller until the user closes the form.
            frmInformation.ShowDialog();
        }

        /// <summary>
        /// 帶 是/否 按鈕的確認提示窗體，等同於MessgeBox.Show（已加國際化資源）
        /// </summary>
        public static DialogResult ConfirmYesNo(string msg)
        {
            frmConfirm = new FrmConfirm(crm.GetString("MsgquestionStr", ""));
            frmConfirm.SetInformation(msg);
            frmConfirm.StartPosition = FormStartPosition.CenterScreen;
            // Returns whatever result the form sets when it closes.
            return frmConfirm.ShowDialog();
        }

        /// <summary>
        /// 確認提示窗體，等同於MessgeBox.Show（已加國際化資源）
        /// </summary>
        public static DialogResult Confirm(string msg)
        {
            frmConfirm = new FrmConfirm(crm.GetString("MsgquestionStr", ""));
            frmConfirm.SetInformation(msg);
            frmConfirm.StartPosition = FormStartPosition.CenterScreen;
            return frmConfirm.ShowDialog();
        }


        /// <summary>
        /// 錯誤信息提示窗體，等同於MessageBox.Show（已加國際化資源）
        /// </summary>
        public static void Error(string msg)
        {
            frmInformation = new FrmInformation(crm.GetString("MsgInformationStr", ""), true);
            frmInformation.SetInformation(msg);
            frmInformation.StartPosition = FormStartPosition.CenterScreen;
            frmInformation.ShowDialog();
        }


        /// <summary>
        /// 系统切换语言重新获取国际化资源
        /// </summary>
        public static void ChangeLangeuage()
        {
            // Only dialogs created after this call pick up the new resources.
            crm = VALLATO.Language.Language.ReGetLanguageRes();
        }
    }

}
