/*
 * Lets a user initialize, back up and restore the database, set automatic-backup options, and
 * change the SQLite password. Initialize, backup and restore each run on a background thread. They
 * report through static events on SystemInitialization or DBManager, whose handlers use
 * BeginInvoke to get back to the UI thread and advance a progress bar and hint label.
 * GlobaVaribles.IsManagerDB is set before each worker starts and cleared in the matching Finished
 * handler; the three operation buttons do nothing while it is set. The password change re-keys the
 * database, rewrites the connection string in the config file and restarts the application.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using VALLATO.BLL.System;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Base;
using VALLATO.ZKControl;
using Application = System.Windows.Forms.Application;

namespace VALLATO.UI.Systems
{
    public partial class DatabaseManagerModule : ModuleBase
    {
        /// <summary>
        /// Built in btnOK_Click from the configured NHibernate settings, then replaced by what
        /// DBManager.BackupDatabase returns; ModifyConfig copies the driver class, connection
        /// string and dialect from it and rewrites nothing while it is null.
        /// </summary>
        private NHibernate.Cfg.Configuration cfg = null;
        /// <summary>
        /// Set by InitPrivilege from the logged-in user's rights; SetButtonEnable ANDs each one
        /// with its argument, so a button without the right stays disabled.
        /// </summary>
        private bool hasInitRight, hasBackupRight, hasRestoreRight;
        private string connectSeverFailed = "Can not connect to server.";
        /// <summary>
        /// Masks the password box, replaces the designer's tooltip with the localized one from crm,
        /// and puts the error icon at the box's right edge.
        /// </summary>
        public DatabaseManagerModule()
        {
            InitializeComponent();
            txtpassword.Properties.PasswordChar = '*';
            txtpassword.ToolTip = this.crm.GetString("lblPassword.Text");
            this.dxErrorProvider1.SetIconAlignment(this.txtpassword, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
        }

        /// <summary>
        /// Each right is looked up by the DBManager menu name plus an action name; Load calls this
        /// before SetButtonEnable, which reads the three flags.
        /// </summary>
        private void InitPrivilege()
        {
            hasInitRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.DBManager.ToString(), "InitialDB");
            hasBackupRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.DBManager.ToString(), "BackupDB");
            hasRestoreRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.DBManager.ToString(), "RestoreDB");
        }

        public void ReloadLanguage()
        { }
        private void btnInitDB_Click(object sender, EventArgs e)
        {
            // Another database operation is still running, so the click is ignored.
            if (GlobaVaribles.IsManagerDB)
                return;
            if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("HintInitializeDB", "Are you sure to initialize DB?")) == DialogResult.Yes)
            {
                pbInitializeDB.Position = 0;
                pbInitializeDB.Visible = true;
                // One hint label serves all three operations, so it is moved to the row of the
                // operation that started.
                this.lblHintMsg.Location = new Point(lblHintMsg.Location.X, pbInitializeDB.Location.Y);
                this.lblHintMsg.Text = string.Empty;
                this.lblHintMsg.Visible = true;
                GlobaVaribles.IsManagerDB = true;
                AppSettingHelper.InitTaskPlan();
                AppSettingHelper.InitTransePhoto();
                // Outside Android a StopWDMS message goes out; on Android the services are cleared
                // instead.
                if (!GlobaVaribles.IsAndroid)
                {
                    ObserverMidModule.SendMessage(null, "StopWDMS");
                }
                else
                {
                    ServicesManager.Clear();
                }
                // Each onIncrement event advances the bar by one, so with 20 tables in tableList
                // the bar spans 31 steps.
                pbInitializeDB.Properties.Maximum = SystemInitialization.tableList.Count + 11;
                // Subscribing before the thread starts means no early event is missed; both
                // handlers are removed in SystemInitialization_Finished, otherwise a second run
                // would subscribe again and every event would advance the bar twice.
                SystemInitialization.onIncrement += new SystemInitialization.IncrementEvent(SystemInitialization_onIncrement);
                SystemInitialization.Finished += new SystemInitialization.FinishedEvent(SystemInitialization_Finished);
                Thread th = new Thread(this.InitializeSystem);
                // As a background thread it does not block the UI and does not keep the process
                // alive on exit.
                th.IsBackground = true;
                th.Start();
            }
        }

        private void InitializeSystem()
        {
            SystemInitialization.InitializeSystem();
        }

        /// <summary>
        /// Raised on the worker thread, so all control access goes through BeginInvoke. Removing
        /// with a new delegate works because delegates compare equal by target and method, so the
        /// earlier subscription is found.
        /// </summary>
        void SystemInitialization_Finished()
        {
            this.BeginInvoke(new ThreadStart(() =>
            {
                pbInitializeDB.Visible = false;
                lblHintMsg.Visible = false;
                GlobaVaribles.IsManagerDB = false;
                SystemInitialization.onIncrement -= new SystemInitialization.IncrementEvent(SystemInitialization_onIncrement);
                SystemInitialization.Finished -= new SystemInitialization.FinishedEvent(SystemInitialization_Finished);
                XtraMessageBoxHelper.Information(crm.GetString("MsgInitializeDBFinish", "Initialize database finished"));
            }));
        }

        void SystemInitialization_onIncrement(string message)
        {
            // BeginInvoke posts without waiting, so the worker is not blocked; Refresh repaints at
            // once so every message shows.
            this.BeginInvoke(new ThreadStart(() =>
            {
                this.lblHintMsg.Text = message;
                this.pbInitializeDB.Increment(1);
                this.Refresh();
            }));
        }

        /// <summary>
        /// Unlike initialize and restore, backup sends no device-stop message before the worker
        /// starts.
        /// </summary>
        private void btnBackupDB_Click(object sender, EventArgs e)
        {
            if (GlobaVaribles.IsManagerDB)
                return;
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pbBackupDB.Position = 0;
                // pbBackupDB is shared by backup and restore, so it is moved to the row of
                // whichever button started it.
                this.pbBackupDB.Location = new Point(pbBackupDB.Location.X, this.btnBackupDB.Location.Y);
                this.pbBackupDB.Visible = true;
                this.lblHintMsg.Text = string.Empty;
                this.lblHintMsg.Location = new Point(lblHintMsg.Location.X, this.btnBackupDB.Location.Y);
                this.lblHintMsg.Visible = true;
                // A fixed 37-step scale; each DBManager.onIncrement event adds one step.
                pbBackupDB.Properties.Maximum = 37;
                DBManager.onIncrement += new DBManager.IncrementEvent(DBManager_onIncrement);
                DBManager.Finished += new DBManager.FinishedEvent(DBManager_Finished);
                GlobaVaribles.IsManagerDB = true;
                Thread th = new Thread(this.BackupDatabase);
                th.IsBackground = true;
                // The chosen path is passed as the thread's start argument; BackupDatabase turns
                // it back into a string.
                th.Start(saveFileDialog1.FileName);
            }
        }


        /// <summary>
        /// Shared by backup and restore, since both subscribe to the same DBManager events.
        /// </summary>
        void DBManager_onIncrement(string msg)
        {
            this.BeginInvoke(new ThreadStart(() =>
            {
                this.lblHintMsg.Text = msg;
                this.pbBackupDB.Increment(1);
                this.Refresh();
            }));
        }

        /// <summary>
        /// Clears the busy flag and detaches both DBManager handlers, so the next backup or restore
        /// subscribes afresh.
        /// </summary>
        void DBManager_Finished()
        {
            this.BeginInvoke(new ThreadStart(() =>
            {
                this.pbBackupDB.Visible = false;
                lblHintMsg.Visible = false;
                GlobaVaribles.IsManagerDB = false;
                DBManager.onIncrement -= new DBManager.IncrementEvent(DBManager_onIncrement);
                DBManager.Finished -= new DBManager.FinishedEvent(DBManager_Finished);
                XtraMessageBoxHelper.Information(crm.GetString("MsgBackupDBFinish", "Database Operation finished"));
            }));
        }

        /// <summary>
        /// For example, enable true with hasRestoreRight false leaves only restore disabled; enable
        /// false disables all three.
        /// </summary>
        private void SetButtonEnable(bool enable)
        {
            btnBackupDB.Enabled = enable && hasBackupRight;
            btnInitDB.Enabled = enable && hasInitRight;
            btnRestoreDB.Enabled = enable && hasRestoreRight;
        }

        /// <summary>
        /// Runs on the worker thread and blocks there until DBManager finishes.
        /// </summary>
        private void BackupDatabase(object filePath)
        {
            DBManager.BackupDatabase(filePath.ToString());
        }

        private void RestoreDatabase(object filePath)
        {
            DBManager.RestoreDatabase(filePath.ToString());
        }

        private void btnRestoreDB_Click(object sender, EventArgs e)
        {
            if (GlobaVaribles.IsManagerDB)
                return;
            // The designer sets no filter on this dialog, so it is limited to .db files here.
            this.openFileDialog1.Filter = "DB File|*.db";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pbBackupDB.Position = 0;
                this.pbBackupDB.Location = new Point(pbBackupDB.Location.X, this.btnRestoreDB.Location.Y);
                this.pbBackupDB.Visible = true;
                this.pbBackupDB.Properties.Maximum = 37;
                this.lblHintMsg.Text = string.Empty;
                this.lblHintMsg.Location = new Point(lblHintMsg.Location.X, this.btnRestoreDB.Location.Y);
                this.lblHintMsg.Visible = true;
                DBManager.onIncrement += new DBManager.IncrementEvent(DBManager_onIncrement);
                DBManager.Finished += new DBManager.FinishedEvent(DBManager_Finished);
                // Restore stops the devices in the same way as initialize before the database is
                // replaced.
                if (!GlobaVaribles.IsAndroid)
                {
                    ObserverMidModule.SendMessage(null, "StopWDMS");
                }
                else
                {
                    ServicesManager.Clear();
                }
                GlobaVaribles.IsManagerDB = true;
                Thread th = new Thread(this.RestoreDatabase);
                th.IsBackground = true;
                th.Start(openFileDialog1.FileName);
            }
        }


        /// <summary>
        /// Order matters: privileges come before SetButtonEnable, and the combo items before
        /// SelectedIndex. Interval 1 to 31 maps to index 0 to 30, so 7 days selects index 6.
        /// Setting Checked raises CheckedChanged, which enables the settings group.
        /// </summary>
        private void DatabaseManagerModule_Load(object sender, EventArgs e)
        {
            InitPrivilege();
            SetButtonEnable(true);
            initcmbBoxEditDays();
            this.chkEditAutoBackup.Checked = GlobaVaribles.AutoBackup;
            this.cmbBoxEditDays.SelectedIndex = GlobaVaribles.BackupInterval - 1;
            this.txtEditPath.Text = GlobaVaribles.DatabaseBackupDirectory;
        }

        /// <summary>
        /// Replaces the designer's string items with the integers 1 to 31, so SelectedItem is an
        /// int, which btnSave_Click relies on when it casts.
        /// </summary>
        private void initcmbBoxEditDays()
        {
            cmbBoxEditDays.Properties.Items.Clear();
            for (int i = 1; i <= 31; i++)
            {
                cmbBoxEditDays.Properties.Items.Add(i);
            }
        }

        private void chkEditAutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            // The group starts disabled in the designer and follows the checkbox from here on.
            this.gbAutoBackup.Enabled = this.chkEditAutoBackup.Checked;
        }

        /// <summary>
        /// The folder dialog opens at the saved directory. The choice only fills the read-only text
        /// box and is stored when Save is clicked.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.SelectedPath = GlobaVaribles.DatabaseBackupDirectory;
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtEditPath.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Each of the three settings is written to the globals and the configuration only when it
        /// differs, so changing just the interval from 7 to 14 writes only BackupInterval. The
        /// success message shows even when nothing changed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.chkEditAutoBackup.Checked != GlobaVaribles.AutoBackup)
            {
                GlobaVaribles.AutoBackup = this.chkEditAutoBackup.Checked;
                AppSettingHelper.SetConfigurations("AutoBackup", GlobaVaribles.AutoBackup.ToString());
            }
            if ((int)(this.cmbBoxEditDays.SelectedItem) != GlobaVaribles.BackupInterval)
            {
                GlobaVaribles.BackupInterval = (int)(this.cmbBoxEditDays.SelectedItem);
                AppSettingHelper.SetConfigurations("BackupInterval", GlobaVaribles.BackupInterval.ToString());
            }
            if (!this.txtEditPath.Text.Equals(GlobaVaribles.DatabaseBackupDirectory))
            {
                GlobaVaribles.DatabaseBackupDirectory = this.txtEditPath.Text;
                AppSettingHelper.SetConfigurations("DbBackupPath", GlobaVaribles.DatabaseBackupDirectory);
            }
            XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtpassword.Text))
            {
                // The error provider marks the empty box; nothing else happens.
                this.dxErrorProvider1.SetError(this.txtpassword, crm.GetString("MsgShouldInput"));
                return;
            }
            string password = null;
            string newConnectionString = null;
            cfg = new NHibernate.Cfg.Configuration();
            cfg.Configure();
            if (cfg.Properties.ContainsKey("connection.connection_string"))
            {
                string connectionString = cfg.Properties["connection.connection_string"];
                var keyStr = "VALLATO.db";
                // The stored value starts after the 9 characters of "Password=" and runs to the
                // next ';' or the end, so "Data Source=a.db;Password=abc;" gives "abc".
                int pwdIndex = connectionString.IndexOf("Password=");
                string pwdPart = string.Empty;
                string encryptedPwd = string.Empty;
                if (pwdIndex >= 0)
                {
                    pwdPart = connectionString.Substring(pwdIndex + 9);
                }
                if (!string.IsNullOrEmpty(pwdPart))
                {
                    int endIndex = pwdPart.IndexOf(";");
                    if (endIndex < 0)
                        endIndex = pwdPart.Length;
                    if (endIndex > 0)
                    {
                        encryptedPwd = pwdPart.Substring(0, endIndex);
                        try
                        {
                            // The decrypted text replaces the stored one in the connection string.
                            // If decryption throws, password stays null and the string is left as
                            // stored, which later sends the code down the EncryptDatabase path.
                            password = MD5.MD5Decrypt(encryptedPwd, "KEY_HERE");
                            connectionString = connectionString.Replace(encryptedPwd, password);
                        }
                        catch
                        {
                        }
                    }
                }
                newConnectionString = connectionString;
                // keyStr becomes everything after the first '=', so "Data Source=a.db" gives
                // "a.db"; the literal default stays only when no '=' follows the first character.
                int index0 = connectionString.IndexOf("=");
                if (index0 > 0)
                {
                    keyStr = connectionString.Substring(index0 + 1);
                }
                // |DataDirectory| is the provider's own name for the database's folder.
                if (connectionString.IndexOf("\\") < 0 && connectionString.IndexOf("|DataDirectory|") < 0)
                {
                    // A bare file name becomes an absolute path under the current directory, so
                    // "Data Source=a.db" run from C:\app gives "Data Source=C:\app\a.db".
                    cfg.Properties["connection.connection_string"] = "Data Source=" + Environment.CurrentDirectory + "\\" + keyStr;
                    newConnectionString = cfg.Properties["connection.connection_string"];
                }
            }
            // A null result is reported as a connection failure. Otherwise its configuration is
            // what ModifyConfig later writes out.
            cfg = DBManager.BackupDatabase(newConnectionString, false);
            if (cfg == null)
            {
                XtraMessageBoxHelper.Error(connectSeverFailed);
                return;
            }
            System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(newConnectionString);
            conn.Open();
            // With no readable stored password, EncryptDatabase sets the first one; otherwise
            // ChangePassword re-keys the open, already-unlocked connection.
            if (password == null)
                DBManager.EncryptDatabase(conn, txtpassword.Text);
            else
                conn.ChangePassword(txtpassword.Text.ToString());
            conn.Close();

            // The program's own config file, named as the runtime reads it (file names keep their case here).
            ModifyConfig("VALLATO.exe.config");
            // The config file was rewritten before the restart, so the relaunched application
            // connects with the new password.
            XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
            Application.Restart();
        }

        /// <summary>
        /// Sleeps two seconds on the calling thread, then launches the current executable again
        /// from a new thread through run.
        /// </summary>
        private void Restart()
        {
            Thread t = new Thread(new ParameterizedThreadStart(run));
            object obj = Application.ExecutablePath;
            Thread.Sleep(2000);
            t.Start(obj);
        }

        private void run(object obj)
        {
            // Starts a new process from the path passed in as the thread argument.
            Process p = new Process();
            p.StartInfo.FileName = obj.ToString();
            p.Start();
        }



        /// <summary>
        /// Walks configuration, then hibernate-configuration, then session-factory, skipping
        /// comments. Each property is matched by substring against its whole OuterXml, in the order
        /// driver class, connection string, dialect, so the first test that matches wins. The file
        /// is saved back in place even when no node changed.
        /// </summary>
        private void ModifyConfig(string filename)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Environment.CurrentDirectory + "\\" + filename);
            XmlNode rootNode = doc.SelectSingleNode("configuration");
            if (rootNode != null)
            {
                XmlNodeList xList1 = rootNode.ChildNodes;
                foreach (XmlNode rootNodeItem in xList1)
                {
                    if (rootNodeItem.Name == "#comment")
                    {
                        continue;
                    }
                    else if (rootNodeItem.Name == "hibernate-configuration")
                    {
                        foreach (XmlNode xmlNode in rootNodeItem.ChildNodes)
                        {
                            if (xmlNode.Name == "#comment")
                                continue;
                            else if (xmlNode.Name == "session-factory")
                            {
                                XmlNodeList xList2 = xmlNode.ChildNodes;
                                foreach (XmlNode xmlNodeItem in xList2)
                                {
                                    if (xmlNodeItem.Name == "#comment")
                                        continue;
                                    if (cfg != null)
                                    {
                                        if (xmlNodeItem.OuterXml.IndexOf("connection.driver_class") >= 0)
                                        {
                                            xmlNodeItem.InnerText = cfg.Properties["connection.driver_class"];
                                        }
                                        else if (xmlNodeItem.OuterXml.IndexOf("connection.connection_string") >= 0)
                                        {
                                            // The connection string is stored with its password
                                            // value encrypted by EntryPassword.
                                            xmlNodeItem.InnerText = EntryPassword(cfg.Properties["connection.connection_string"]);
                                        }
                                        else if (xmlNodeItem.OuterXml.IndexOf("dialect") >= 0)
                                        {
                                            xmlNodeItem.InnerText = cfg.Properties["dialect"];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            doc.Save(Environment.CurrentDirectory + "\\" + filename);
        }

        /// <summary>
        /// Finds "Password=" (9 characters) or else "Pwd=" (4) and swaps the value up to the next
        /// ';' for the encrypted new password, keeping both sides. For example, "Data
        /// Source=a.db;Password=old;X=1" keeps "Data Source=a.db;Password=" and ";X=1" around the
        /// new value. An empty value, as in "Password=;", leaves the string unchanged.
        /// </summary>
        private string EntryPassword(string DataSource)
        {
            int pwdIndex = DataSource.IndexOf("Password=");
            string pwdPart = string.Empty;
            string password = string.Empty;
            if (pwdIndex >= 0)
            {
                pwdPart = DataSource.Substring(pwdIndex + 9);
            }
            else
            {
                pwdIndex = DataSource.IndexOf("Pwd=");
                if (pwdIndex >= 0)
                {
                    pwdPart = DataSource.Substring(pwdIndex + 4);
                }
                else
                {
                    // The database's first password.
                    return DataSource.TrimEnd(';') + ";Password=" + MD5.MD5Encrypt(txtpassword.Text, "KEY_HERE");
                }
            }
            if (!string.IsNullOrEmpty(pwdPart))
            {
                int endIndex = pwdPart.IndexOf(";");
                if (endIndex < 0)
                    endIndex = pwdPart.Length;
                if (endIndex > 0)
                {
                    string oldPwd = pwdPart.Substring(0, endIndex);
                    password = txtpassword.Text.ToString();
                    string encryptedPwd = MD5.MD5Encrypt(password, "KEY_HERE");
                    // The prefix length is the full length minus what follows the key, so the key
                    // itself is kept and only the value changes.
                    DataSource = DataSource.Substring(0, DataSource.Length - pwdPart.Length) + encryptedPwd + pwdPart.Substring(endIndex);
                }
            }
            return DataSource;
        }
    }
}
