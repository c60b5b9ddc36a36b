/*
 * Provides a settings screen for the outgoing-mail (SMTP) configuration and for which attendance
 * events trigger mail. On load it applies localized messages and the user's update permission,
 * then reads the first stored email Config and deserializes its byte payload into the form. Save
 * validates the port and sender address, serializes the form into an EmailSetEntity, and either
 * updates the loaded Config or creates a new one. Test send builds the same entity without saving
 * it and mails the sender address through EmailHelper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VALLATO.BLL.System;
using VALLATO.Entities.System;
using VALLATO.Global.Utilities;
using VALLATO.Global.Core;
using VALLATO.UI.Base;

namespace VALLATO.UI.Systems
{
    /// <summary>
    /// Hosted as a ModuleBase; crm, used for localized strings, comes from that base.
    /// </summary>
    public class EmailSetModule : ModuleBase
    {
        private TextEdit txtPort;
        private LabelControl lblPort;
        private PanelControl panelValid;
        private TextEdit txtDisplayName;
        private LabelControl lblDispalyName;
        private TextEdit txtSendEmail;
        private LabelControl lblEmailAddr;
        private LabelControl lblPassword;
        private TextEdit txtSendPassword;
        private TextEdit txtSmtp;
        private LabelControl lblSmtpName;
        private GroupControl gbSmtpSet;
        private GroupControl gbSendData;
        private VALLATO.ZKControl.SimpleButton btnSave;
        private VALLATO.ZKControl.SimpleButton btnTestSend;
        private CheckEdit chkSendAbsent;
        private CheckEdit chkSendLate;
        private CheckEdit chkSendEarlyOut;
        private CheckEdit chkSSL;
        private CheckEdit chkCredentials;
        private Panel panel1;
        private ErrorProvider errorProvider1;
        private CheckEdit chkSendLeave;

        /// <summary>
        /// The stored email Config, or null when none was loaded or created yet; Save uses it to
        /// choose update over create.
        /// </summary>
        Config currentEmailSet = null;

        /// <summary>
        /// These four message texts stay empty until ReloadLanguage runs from the Load handler, so
        /// validation before load would show blank errors.
        /// </summary>
        string MsgShouldNumeric = string.Empty;
        string MsgInvalidEmail = string.Empty;
        string MsgSaveSucceed = string.Empty;
        string SmtpTestingSuccess = string.Empty;


        public EmailSetModule()
        {
            InitializeComponent();
        }


        public void ReloadLanguage()
        {
            // Each lookup passes an English fallback used when crm has no translation for the key.
            MsgShouldNumeric = crm.GetString("MsgShouldNumeric", "Must consist of digits only");
            MsgInvalidEmail = crm.GetString("MsgInvalidEmail", "Invalid Email");
            MsgSaveSucceed = crm.GetString("MsgSaveSucceed", "Data is saved successfully");
            SmtpTestingSuccess = crm.GetString("SmtpTestingSuccess", "Connect to the server successfully");
        }

        #region private methods
        /// <summary>
        /// 加载
        /// </summary>
        private void LoadData()
        {
            ConfigBLL bll = new ConfigBLL();
            // Only the first Config of type Email is used, so the settings form edits a single
            // record.
            this.currentEmailSet = bll.GetFirstConfig(ConfigType.Email);
            if (this.currentEmailSet != null)
            {
                SetEmailSetting();
            }
        }

        /// <summary>
        /// 设置
        /// </summary>
        private void SetEmailSetting()
        {
            // Data holds a serialized EmailSetEntity; if it deserializes to any other type, the
            // cast yields null and the form keeps its designer defaults.
            object obj = SerializationHelper.DeserializeFromBytes(this.currentEmailSet.Data);
            EmailSetEntity emailEntity = obj as EmailSetEntity;
            if (emailEntity != null)
            {
                txtSmtp.Text = emailEntity.smtpServer;
                // The numeric port is shown as text so that GetEmailSetting can parse it back on
                // Save.
                txtPort.Text = emailEntity.smtpPort.ToString();
                txtSendEmail.Text = emailEntity.sendEmail;
                txtSendPassword.Text = emailEntity.password;
                txtDisplayName.Text = emailEntity.Alias;

                chkCredentials.Checked = emailEntity.CredentialsFlag;
                chkSSL.Checked = emailEntity.SSLFlag;
                chkSendEarlyOut.Checked = emailEntity.sendEarlyOut;
                chkSendLate.Checked = emailEntity.sendLate;
                chkSendAbsent.Checked = emailEntity.sendAbsent;
                chkSendLeave.Checked = emailEntity.sendLeave;
            }
        }

        private EmailSetEntity GetEmailSetting()
        {
            EmailSetEntity emailEntity = new EmailSetEntity();
            emailEntity.smtpServer = txtSmtp.Text;
            // int.Parse throws on non-digit text, so callers run the port check first; five digits
            // at most always fit in an int.
            emailEntity.smtpPort = int.Parse(txtPort.Text);
            emailEntity.sendEmail = txtSendEmail.Text;
            emailEntity.password = txtSendPassword.Text;
            emailEntity.Alias = txtDisplayName.Text;

            emailEntity.CredentialsFlag = chkCredentials.Checked;
            emailEntity.SSLFlag = chkSSL.Checked;
            emailEntity.sendEarlyOut = chkSendEarlyOut.Checked;
            emailEntity.sendLate = chkSendLate.Checked;
            emailEntity.sendAbsent = chkSendAbsent.Checked;
            emailEntity.sendLeave = chkSendLeave.Checked;

            return emailEntity;
        }

        #endregion

        #region event handler
        private void EmailSetModel_Load(object sender, EventArgs e)
        {
            ReloadLanguage();

            // Save is enabled only if the logged-in user has the Update action on the
            // Configuration menu.
            bool flag = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Configuration.ToString(), "Update");
            btnSave.Enabled = flag;
            // An empty message clears any error icon left on the port box.
            errorProvider1.SetError(txtPort, "");

            LoadData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Typed keys are filtered, but pasted text is not, so the port text is checked again
            // here.
            bool isint = RegexMatch.IsCardnumber(txtPort.Text);
            if (!isint)
            {
                // The error icon stays on the field until a later successful save or test clears
                // it.
                errorProvider1.SetError(txtPort, MsgShouldNumeric);
                return;
            }

            if (!RegexMatch.IsEmail(txtSendEmail.Text.Trim()))
            {
                errorProvider1.SetError(txtSendEmail, MsgInvalidEmail);
                return;
            }

            ConfigBLL ConfigBLLProxy = new ConfigBLL();
            EmailSetEntity emailSet = GetEmailSetting();
            byte[] data = SerializationHelper.SerializeToBytes(emailSet);
            try
            {
                bool saved;
                // An existing record is updated in place, keeping its identity, and only its Data
                // changes.
                if (currentEmailSet != null)
                {
                    currentEmailSet.Data = data;
                    saved = ConfigBLLProxy.UpdateConfig(currentEmailSet);
                }
                else
                {
                    Config config = new Config();
                    config.ConfigType = (short)ConfigType.Email;
                    config.Data = data;
                    // CreateConfig reports an ErrorCode, so success means exactly
                    // ErrorCode.Successful.
                    saved = ConfigBLLProxy.CreateConfig(config) == ErrorCode.Successful;
                    if (saved)
                    {
                        // Remembering the new record makes the next Save an update instead of a
                        // second insert.
                        currentEmailSet = config;
                    }
                }
                if (!saved)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("SaveFailed", "Saving failed."));
                    return;
                }
                errorProvider1.Clear();
                XtraMessageBoxHelper.Information(MsgSaveSucceed);
                // A log entry is written only after a successful save.
                LogBLL.CreateLog(string.Empty, string.Empty, crm.GetString("logUpdateEmailSet", ""));
            }
            catch (Exception ex)
            {
                // Exceptions from the BLL or logging are shown as a message box and the form keeps
                // its values.
                XtraMessageBoxHelper.Error(ex.Message);
            }
        }

        private void btnTestSend_Click(object sender, EventArgs e)
        {
            #region Check
            // Runs the same two checks as Save so that GetEmailSetting can parse the port.
            bool isint = RegexMatch.IsCardnumber(txtPort.Text);
            if (!isint)
            {
                errorProvider1.SetError(txtPort, MsgShouldNumeric);
                return;
            }

            if (!RegexMatch.IsEmail(txtSendEmail.Text.Trim()))
            {
                errorProvider1.SetError(txtSendEmail, MsgInvalidEmail);
                return;
            }
            #endregion 
            errorProvider1.Clear();
            EmailSetEntity emailSet = GetEmailSetting();
            // The test uses the current unsaved form values, so settings can be tried before
            // saving.
            EmailHelper email = new EmailHelper(emailSet);
            try
            {
                // The test mail goes to the sender's own address; any SMTP failure surfaces as the
                // exception message below.
                email.SendEmail("Test", "This is a test mail send by 'SOLDAZO-EASYTIME.Net'.Thanks for choose 'SOLDAZO-EASYTIME.Net'.", emailSet.sendEmail);
                XtraMessageBoxHelper.Information(SmtpTestingSuccess);
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(ex.Message);
            }
        }

        private void txtPort_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key codes 8 (backspace) and 13 (enter) are let through; any other key outside '0' to
            // '9' is swallowed.
            if ((int)e.KeyChar != 8 && (int)e.KeyChar != 13)
                if ('0' > (char)e.KeyChar || (char)e.KeyChar > '9')
                    e.Handled = true;
        }

        private void txtSendEmail_Leave(object sender, EventArgs e)
        {
            // Leaving the field with an invalid address only shows an error and leaves the SMTP
            // and display fields untouched.
            if (!RegexMatch.IsEmail(txtSendEmail.Text.Trim()))
            {
                errorProvider1.SetError(txtSendEmail, MsgInvalidEmail);
                return;
            }

            // After IsEmail passes, the text is split at '@', and the code assumes a part exists
            // after it.
            string[] list = txtSendEmail.Text.Trim().Split('@');
            // For an address with local part L and domain D, the server becomes "smtp.D" and the
            // display name becomes "L", overwriting anything typed there before.
            txtSmtp.Text = string.Format("{0}.{1}", "smtp", list[1]);
            txtDisplayName.Text = list[0];
        }
        #endregion

        #region Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the designer's component container; base.Dispose runs
            // in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.panelValid = new DevExpress.XtraEditors.PanelControl();
            this.txtDisplayName = new DevExpress.XtraEditors.TextEdit();
            this.lblDispalyName = new DevExpress.XtraEditors.LabelControl();
            this.txtSendEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailAddr = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtSendPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtSmtp = new DevExpress.XtraEditors.TextEdit();
            this.lblSmtpName = new DevExpress.XtraEditors.LabelControl();
            this.gbSmtpSet = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkSSL = new DevExpress.XtraEditors.CheckEdit();
            this.chkCredentials = new DevExpress.XtraEditors.CheckEdit();
            this.btnTestSend = new VALLATO.ZKControl.SimpleButton();
            this.gbSendData = new DevExpress.XtraEditors.GroupControl();
            this.chkSendLeave = new DevExpress.XtraEditors.CheckEdit();
            this.chkSendAbsent = new DevExpress.XtraEditors.CheckEdit();
            this.chkSendLate = new DevExpress.XtraEditors.CheckEdit();
            this.chkSendEarlyOut = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new VALLATO.ZKControl.SimpleButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.txtPort.Properties.BeginInit();
            this.panelValid.BeginInit();
            this.panelValid.SuspendLayout();
            this.txtDisplayName.Properties.BeginInit();
            this.txtSendEmail.Properties.BeginInit();
            this.txtSendPassword.Properties.BeginInit();
            this.txtSmtp.Properties.BeginInit();
            this.gbSmtpSet.BeginInit();
            this.gbSmtpSet.SuspendLayout();
            this.panel1.SuspendLayout();
            this.chkSSL.Properties.BeginInit();
            this.chkCredentials.Properties.BeginInit();
            this.gbSendData.BeginInit();
            this.gbSendData.SuspendLayout();
            this.chkSendLeave.Properties.BeginInit();
            this.chkSendAbsent.Properties.BeginInit();
            this.chkSendLate.Properties.BeginInit();
            this.chkSendEarlyOut.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider1).BeginInit();
            this.SuspendLayout();
            // 
            // txtPort
            // 
            this.txtPort.EditValue = "25";
            this.txtPort.Location = new System.Drawing.Point(132, 35);
            this.txtPort.Name = "txtPort";
            this.txtPort.Properties.MaxLength = 5;
            this.txtPort.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPort_Properties_KeyPress);
            this.txtPort.Size = new System.Drawing.Size(63, 20);
            this.txtPort.TabIndex = 4;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(6, 38);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(27, 14);
            this.lblPort.TabIndex = 3;
            this.lblPort.Text = "Port:";
            // 
            // panelValid
            // 
            this.panelValid.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelValid.Appearance.Options.UseBackColor = true;
            this.panelValid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelValid.Controls.Add(this.txtDisplayName);
            this.panelValid.Controls.Add(this.lblDispalyName);
            this.panelValid.Controls.Add(this.txtSendEmail);
            this.panelValid.Controls.Add(this.lblEmailAddr);
            this.panelValid.Controls.Add(this.lblPassword);
            this.panelValid.Controls.Add(this.txtSendPassword);
            this.panelValid.Location = new System.Drawing.Point(22, 23);
            this.panelValid.Name = "panelValid";
            this.panelValid.Size = new System.Drawing.Size(653, 91);
            this.panelValid.TabIndex = 7;
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.Location = new System.Drawing.Point(132, 66);
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Properties.MaxLength = 64;
            this.txtDisplayName.Size = new System.Drawing.Size(245, 20);
            this.txtDisplayName.TabIndex = 13;
            // 
            // lblDispalyName
            // 
            this.lblDispalyName.Location = new System.Drawing.Point(6, 74);
            this.lblDispalyName.Name = "lblDispalyName";
            this.lblDispalyName.Size = new System.Drawing.Size(74, 14);
            this.lblDispalyName.TabIndex = 10;
            this.lblDispalyName.Text = "Display name:";
            // 
            // txtSendEmail
            // 
            this.txtSendEmail.Location = new System.Drawing.Point(132, 14);
            this.txtSendEmail.Name = "txtSendEmail";
            this.txtSendEmail.Properties.MaxLength = 64;
            this.txtSendEmail.Size = new System.Drawing.Size(245, 20);
            this.txtSendEmail.TabIndex = 9;
            this.txtSendEmail.Leave += new System.EventHandler(this.txtSendEmail_Leave);
            // 
            // lblEmailAddr
            // 
            this.lblEmailAddr.Location = new System.Drawing.Point(6, 17);
            this.lblEmailAddr.Name = "lblEmailAddr";
            this.lblEmailAddr.Size = new System.Drawing.Size(76, 14);
            this.lblEmailAddr.TabIndex = 8;
            this.lblEmailAddr.Text = "Email address:";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(6, 43);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(55, 14);
            this.lblPassword.TabIndex = 12;
            this.lblPassword.Text = "Password:";
            // 
            // txtSendPassword
            // 
            this.txtSendPassword.Location = new System.Drawing.Point(132, 40);
            this.txtSendPassword.Name = "txtSendPassword";
            this.txtSendPassword.Properties.MaxLength = 64;
            this.txtSendPassword.Properties.PasswordChar = '*';
            this.txtSendPassword.Size = new System.Drawing.Size(245, 20);
            this.txtSendPassword.TabIndex = 11;
            // 
            // txtSmtp
            // 
            this.txtSmtp.Location = new System.Drawing.Point(132, 6);
            this.txtSmtp.Name = "txtSmtp";
            this.txtSmtp.Properties.MaxLength = 64;
            this.txtSmtp.Size = new System.Drawing.Size(245, 20);
            this.txtSmtp.TabIndex = 2;
            // 
            // lblSmtpName
            // 
            this.lblSmtpName.Location = new System.Drawing.Point(6, 9);
            this.lblSmtpName.Name = "lblSmtpName";
            this.lblSmtpName.Size = new System.Drawing.Size(67, 14);
            this.lblSmtpName.TabIndex = 1;
            this.lblSmtpName.Text = "Smtp name:";
            // 
            // gbSmtpSet
            // 
            this.gbSmtpSet.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gbSmtpSet.Appearance.Options.UseBackColor = true;
            this.gbSmtpSet.Controls.Add(this.panel1);
            this.gbSmtpSet.Controls.Add(this.btnTestSend);
            this.gbSmtpSet.Controls.Add(this.panelValid);
            this.gbSmtpSet.Location = new System.Drawing.Point(25, 13);
            this.gbSmtpSet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gbSmtpSet.LookAndFeel.UseWindowsXPTheme = true;
            this.gbSmtpSet.Name = "gbSmtpSet";
            this.gbSmtpSet.Size = new System.Drawing.Size(682, 292);
            this.gbSmtpSet.TabIndex = 24;
            this.gbSmtpSet.Text = "Set Smtp server";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.txtSmtp);
            this.panel1.Controls.Add(this.chkSSL);
            this.panel1.Controls.Add(this.lblPort);
            this.panel1.Controls.Add(this.chkCredentials);
            this.panel1.Controls.Add(this.txtPort);
            this.panel1.Controls.Add(this.lblSmtpName);
            this.panel1.Location = new System.Drawing.Point(22, 120);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(653, 133);
            this.panel1.TabIndex = 9;
            // 
            // chkSSL
            // 
            this.chkSSL.Location = new System.Drawing.Point(132, 91);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Properties.AutoWidth = true;
            this.chkSSL.Properties.Caption = "checkEdit1";
            this.chkSSL.Size = new System.Drawing.Size(82, 19);
            this.chkSSL.TabIndex = 10;
            // 
            // chkCredentials
            // 
            this.chkCredentials.EditValue = true;
            this.chkCredentials.Location = new System.Drawing.Point(132, 66);
            this.chkCredentials.Name = "chkCredentials";
            this.chkCredentials.Properties.AutoWidth = true;
            this.chkCredentials.Properties.Caption = "checkEdit1";
            this.chkCredentials.Size = new System.Drawing.Size(82, 19);
            this.chkCredentials.TabIndex = 8;
            // 
            // btnTestSend
            // 
            this.btnTestSend.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTestSend.Appearance.Options.UseBackColor = true;
            this.btnTestSend.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTestSend.Location = new System.Drawing.Point(538, 259);
            this.btnTestSend.Name = "btnTestSend";
            this.btnTestSend.Size = new System.Drawing.Size(125, 25);
            this.btnTestSend.TabIndex = 26;
            this.btnTestSend.Click += new System.EventHandler(this.btnTestSend_Click);
            // 
            // gbSendData
            // 
            this.gbSendData.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gbSendData.Appearance.Options.UseBackColor = true;
            this.gbSendData.Controls.Add(this.chkSendLeave);
            this.gbSendData.Controls.Add(this.chkSendAbsent);
            this.gbSendData.Controls.Add(this.chkSendLate);
            this.gbSendData.Controls.Add(this.chkSendEarlyOut);
            this.gbSendData.Location = new System.Drawing.Point(25, 311);
            this.gbSendData.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gbSendData.LookAndFeel.UseWindowsXPTheme = true;
            this.gbSendData.Name = "gbSendData";
            this.gbSendData.Size = new System.Drawing.Size(682, 133);
            this.gbSendData.TabIndex = 25;
            this.gbSendData.Text = "Send data";
            // 
            // chkSendLeave
            // 
            this.chkSendLeave.Location = new System.Drawing.Point(22, 98);
            this.chkSendLeave.Name = "chkSendLeave";
            this.chkSendLeave.Properties.AutoWidth = true;
            this.chkSendLeave.Properties.Caption = "checkEdit1";
            this.chkSendLeave.Size = new System.Drawing.Size(82, 19);
            this.chkSendLeave.TabIndex = 5;
            // 
            // chkSendAbsent
            // 
            this.chkSendAbsent.Location = new System.Drawing.Point(22, 73);
            this.chkSendAbsent.Name = "chkSendAbsent";
            this.chkSendAbsent.Properties.AutoWidth = true;
            this.chkSendAbsent.Properties.Caption = "checkEdit1";
            this.chkSendAbsent.Size = new System.Drawing.Size(82, 19);
            this.chkSendAbsent.TabIndex = 4;
            // 
            // chkSendLate
            // 
            this.chkSendLate.Location = new System.Drawing.Point(22, 49);
            this.chkSendLate.Name = "chkSendLate";
            this.chkSendLate.Properties.AutoWidth = true;
            this.chkSendLate.Properties.Caption = "checkEdit1";
            this.chkSendLate.Size = new System.Drawing.Size(82, 19);
            this.chkSendLate.TabIndex = 3;
            // 
            // chkSendEarlyOut
            // 
            this.chkSendEarlyOut.Location = new System.Drawing.Point(22, 24);
            this.chkSendEarlyOut.Name = "chkSendEarlyOut";
            this.chkSendEarlyOut.Properties.AutoWidth = true;
            this.chkSendEarlyOut.Properties.Caption = "checkEdit1";
            this.chkSendEarlyOut.Size = new System.Drawing.Size(82, 19);
            this.chkSendEarlyOut.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(563, 450);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(125, 25);
            this.btnSave.TabIndex = 27;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // EmailSetModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbSendData);
            this.Controls.Add(this.gbSmtpSet);
            this.DoubleBuffered = true;
            this.Name = "EmailSetModule";
            this.Size = new System.Drawing.Size(744, 487);
            this.Load += new System.EventHandler(this.EmailSetModel_Load);
            this.txtPort.Properties.EndInit();
            this.panelValid.EndInit();
            this.panelValid.ResumeLayout(false);
            this.panelValid.PerformLayout();
            this.txtDisplayName.Properties.EndInit();
            this.txtSendEmail.Properties.EndInit();
            this.txtSendPassword.Properties.EndInit();
            this.txtSmtp.Properties.EndInit();
            this.gbSmtpSet.EndInit();
            this.gbSmtpSet.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.chkSSL.Properties.EndInit();
            this.chkCredentials.Properties.EndInit();
            this.gbSendData.EndInit();
            this.gbSendData.ResumeLayout(false);
            this.chkSendLeave.Properties.EndInit();
            this.chkSendAbsent.Properties.EndInit();
            this.chkSendLate.Properties.EndInit();
            this.chkSendEarlyOut.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider1).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
