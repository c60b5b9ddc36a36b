/*
 * Builds a small fixed sign-in dialog entirely in code: two labeled text boxes, a red message line
 * and OK and Cancel buttons. Enter and Escape act as OK and Cancel through AcceptButton and
 * CancelButton. The caller reads UserName and Password once the dialog returns OK.
 */
using System.Drawing;
using System.Windows.Forms;
using VALLATO.Language;

namespace VALLATO
{
    /// <summary>
    /// The sign-in dialog the start shows when user accounts are stored: a user name and a
    /// password; a refusal is shown under them (ShowRefusal) before the next try.
    /// </summary>
    public class FrmLogin : Form
    {
        /// <summary>
        /// Language resources, used by ShowRefusal to turn a refusal name into text.
        /// </summary>
        private ResourcesManagement crm = Language.Language.GetLanguageRes();
        private Label lblUserName = new Label { Name = "lblUserName", Text = "User name", Location = new Point(12, 15), AutoSize = true };
        private TextBox txtUserName = new TextBox { Name = "txtUserName", Location = new Point(110, 12), Width = 170 };
        private Label lblPassword = new Label { Name = "lblPassword", Text = "Password", Location = new Point(12, 45), AutoSize = true };
        private TextBox txtPassword = new TextBox { Name = "txtPassword", Location = new Point(110, 42), Width = 170, UseSystemPasswordChar = true };
        /// <summary>
        /// Empty until ShowRefusal fills it; red so the refusal stands out.
        /// </summary>
        private Label lblMessage = new Label { Name = "lblMessage", Location = new Point(12, 72), Size = new Size(270, 18), ForeColor = Color.Red };
        /// <summary>
        /// A button's DialogResult closes a dialog opened with ShowDialog and returns that result,
        /// so neither button needs a click handler.
        /// </summary>
        private Button btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(110, 96), DialogResult = DialogResult.OK };
        private Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(205, 96), DialogResult = DialogResult.Cancel };

        public FrmLogin()
        {
            Name = "FrmLogin";
            Text = "Sign in";
            ClientSize = new Size(295, 132);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Fixed size with no maximize or minimize box, as every control sits at a fixed
            // position.
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblUserName, txtUserName, lblPassword, txtPassword, lblMessage, btnOK, btnCancel });
            // Runs after AddRange, so every control is already on the form when the language is
            // applied.
            Language.Language.SetFormLanguage(this);
        }

        public string UserName
        {
            // Trimmed, so spaces typed around the name don't affect sign-in; Password, by
            // contrast, is returned exactly as typed.
            get { return txtUserName.Text.Trim(); }
        }

        public string Password
        {
            get { return txtPassword.Text; }
        }

        /// <summary>
        /// The reason LoginManagement gave (a LoginType name); the password is cleared for the next try.
        /// </summary>
        public void ShowRefusal(string loginType)
        {
            // The refusal name is also the default text, so a name with no translation appears as
            // it is.
            lblMessage.Text = crm.GetString(loginType, loginType);
            txtPassword.Text = string.Empty;
            // Focus goes to the user name when it is empty, else to the cleared password, so the
            // user can retype at once.
            ActiveControl = txtUserName.Text.Length == 0 ? txtUserName : txtPassword;
        }
    }
}
