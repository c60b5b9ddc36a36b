/*
 * Drives the start-up jobs against the test database. It covers the sign-in loop, opening a
 * password-keyed SQLite file with the password held in the configuration, automatic backups, the
 * Database screen's buttons for the signed-in user, switching the WDMS client, and zone queuing in
 * Android mode. Tests that change settings through AppSettingHelper restore them in finally
 * blocks. WithUser removes the users it adds and resets the login with empty credentials. UI work
 * runs through UiTests.OnUiThread, and dialogs are answered by timers or Answer scopes.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NHibernate.Cfg;
using VALLATO.BLL.System;
using VALLATO.DAL.Base;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.System;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.Base;
using VALLATO.UI.Systems;
using VALLATO.UI.Terminal;
using VALLATO.WDMSControler;
using Xunit;

namespace VALLATO.Tests
{
    /// <summary>
    /// The system jobs the start joins: sign-in, the database password, automatic backup, the
    /// Database screen's rights, the WDMS client and the Android setting.
    /// </summary>
    public class SystemJobTests
    {
        public SystemJobTests()
        {
            TestDatabase.Use();
        }

        private static void WithUser(User user, Action action)
        {
            // The user exists only for the duration of the action; cleanup runs even if the action
            // throws.
            new UserBLL().CreateUser(user);
            try
            {
                action();
            }
            finally
            {
                // All user-role links and all users are deleted, not only the ones this helper
                // added.
                new UserBLL().ExceqSQL("delete from sys_user_role");
                new UserBLL().ExceqSQL("delete from sys_user");
                // Logging in with empty credentials ends the test's session so that it does not
                // carry into later tests.
                LoginManagement.Login(string.Empty, string.Empty);
            }
        }

        [Fact]
        public void SignInAsksUntilTheAccountIsAcceptedAndEndsOnCancel()
        {
            SystemInitialization.InitializeSystem();
            // Single requires initialization to have made exactly one role; the clerk is given
            // that role.
            Role admin = new RoleBLL().GetAll().Single();
            WithUser(new User { username = "clerk", user_pwd = "secret", roleList = new List<Role> { admin } }, () => UiTests.OnUiThread(() =>
            {
                // The answers are used in order: the wrong password, the right one, then null,
                // which the tick handler turns into pressing Cancel during the second SignIn.
                Queue<string[]> answers = new Queue<string[]>(new[] { new[] { "clerk", "wrong" }, new[] { "clerk", "secret" }, null });
                List<string> refusals = new List<string>();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                // SignIn blocks on the login dialog, so the timer drives it. Each tick finds the
                // visible FrmLogin, records its message, then fills in and confirms the next
                // answer. A tick does nothing when no dialog is shown or no answers remain.
                timer.Tick += (s, e) =>
                {
                    Form login = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is FrmLogin && f.Visible);
                    if (login == null || answers.Count == 0)
                        return;
                    // The message is read before each answer, so refusals gets the first prompt's
                    // empty text and the refusal of the wrong password.
                    refusals.Add(UiTests.Find<Label>(login, "lblMessage").Text);
                    string[] answer = answers.Dequeue();
                    if (answer == null)
                    {
                        UiTests.Find<Button>(login, "btnCancel").PerformClick();
                        return;
                    }
                    UiTests.Find<TextBox>(login, "txtUserName").Text = answer[0];
                    UiTests.Find<TextBox>(login, "txtPassword").Text = answer[1];
                    UiTests.Find<Button>(login, "btnOK").PerformClick();
                };
                timer.Start();
                // The first SignIn uses the first two answers and returns true once "secret" is
                // accepted.
                Assert.True(Program.SignIn());
                Assert.Equal(new[] { string.Empty, "The password is not correct." }, refusals);
                Assert.Equal("clerk", LoginManagement.loginUser.Single().username);
                // The second SignIn meets the null answer, which presses Cancel, so it returns
                // false.
                Assert.False(Program.SignIn());
                timer.Dispose();
            }));
            // With every user deleted, SignIn returns true and the login type is NoneLogin.
            Assert.True(Program.SignIn());
            Assert.Equal(LoginType.NoneLogin, LoginManagement.loginType);
        }

        /// <summary>
        /// Counts the entries in sqlite_master. The test below expects SQLiteException when the
        /// connection's password does not match the file's key.
        /// </summary>
        private static long Tables(string connectionString)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                conn.Open();
                cmd.CommandText = "select count(*) from sqlite_master";
                return (long)cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void PasswordKeysTheDatabaseAndTheStartOpensItWithTheStoredPassword()
        {
            string file = Path.Combine(TestDatabase.Folder, "keyed.db");
            // The test database is copied to keyed.db, so the copy is encrypted instead of the
            // shared file.
            DBManager.BackupDatabase("Data Source=" + file, true);
            // This count, taken before encryption, is the reference that each later successful
            // open must match.
            long tables = Tables("Data Source=" + file);
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + file))
            {
                conn.Open();
                DBManager.EncryptDatabase(conn, "s3cret");
            }
            // Without a password, the keyed file can no longer be read.
            Assert.Throws<SQLiteException>(() => Tables("Data Source=" + file));

            // The config holds the password enciphered, as the Database screen writes it.
            Configuration cfg = new Configuration().SetProperty(NHibernate.Cfg.Environment.ConnectionString, "Data Source=" + file + ";Password=" + MD5.MD5Encrypt("s3cret", "KEY_HERE"));
            // OpenPassword turns the enciphered password back into one SQLite accepts, as the
            // matching table count shows.
            string opened = SessionManager.OpenPassword(cfg).GetProperty(NHibernate.Cfg.Environment.ConnectionString);
            Assert.Equal(tables, Tables(opened));
            using (SQLiteConnection conn = new SQLiteConnection(opened))
            {
                conn.Open();
                // ChangePassword re-keys the open file. After it, the configuration's connection
                // string fails and only the new password opens the file.
                conn.ChangePassword("n3w");
            }
            Assert.Throws<SQLiteException>(() => Tables(opened));
            Assert.Equal(tables, Tables("Data Source=" + file + ";Password=n3w"));
        }

        [Fact]
        public void AutomaticBackupIsMadeWhenTheIntervalHasPassed()
        {
            string folder = Path.Combine(TestDatabase.Folder, "autobackup");
            AppSettingHelper.SetConfigurations("AutoBackup", bool.TrueString);
            // With an interval of 2, a backup made just now is not due, but one dated three days
            // back is.
            AppSettingHelper.SetConfigurations("BackupInterval", "2");
            AppSettingHelper.SetConfigurations("DbBackupPath", folder);
            try
            {
                Program.ReadSettings();
                Assert.Equal(2, GlobaVaribles.BackupInterval);
                // The first call writes a backup into the configured folder and returns its path;
                // the next call returns null because that file is too recent.
                string first = DBManager.AutoBackupDatabase();
                Assert.Equal(folder, Path.GetDirectoryName(first));
                Assert.True(new FileInfo(first).Length > 0);
                Assert.Null(DBManager.AutoBackupDatabase());
                // Backdating the file three days, past the 2-day interval, makes the next call
                // write a new backup.
                File.SetLastWriteTime(first, DateTime.Now.AddDays(-3));
                string second = DBManager.AutoBackupDatabase();
                Assert.True(File.GetLastWriteTime(second) > DateTime.Now.AddDays(-1));
            }
            finally
            {
                // Automatic backup is turned off and the settings are read again, so other tests
                // do not run with it on.
                AppSettingHelper.SetConfigurations("AutoBackup", bool.FalseString);
                AppSettingHelper.SetConfigurations("BackupInterval", "1");
                Program.ReadSettings();
            }
        }

        [Fact]
        public void DatabaseScreenOffersOnlyTheUsersRights()
        {
            SystemInitialization.InitializeSystem();
            // Each call builds a new module, so the enabled states reflect whoever is signed in at
            // that moment.
            Func<bool[]> buttons = () =>
            {
                bool[] enabled = null;
                UiTests.OnUiThread(() =>
                {
                    using (Form form = new Form())
                    {
                        DatabaseManagerModule module = new DatabaseManagerModule();
                        form.Controls.Add(module);
                        form.Show();
                        enabled = new[] { "btnInitDB", "btnBackupDB", "btnRestoreDB" }.Select(n => UiTests.Find<Control>(module, n).Enabled).ToArray();
                    }
                });
                return enabled;
            };
            // A guest with no roles gets none of the three buttons; once WithUser has reset the
            // login, the same screen enables all three.
            WithUser(new User { username = "guest", user_pwd = "guest", roleList = new List<Role>() }, () =>
            {
                Assert.Equal(LoginType.CheckPass, LoginManagement.Login("guest", "guest"));
                Assert.Equal(new[] { false, false, false }, buttons());
            });
            Assert.Equal(new[] { true, true, true }, buttons());
        }

        [Fact]
        public void WdmsClientRunsWhenItsSettingIsOnUntilTheStopMessage()
        {
            AppSettingHelper.SetConfigurations("WDMSAutoSync", "1");
            try
            {
                Program.StartWDMS();
                WDMSFunction client = WDMSMain.WDMSFunInstance;
                // The client is given up to 5 seconds to connect after StartWDMS returns.
                Assert.True(SpinWait.SpinUntil(() => client.IsConnected, 5000));
                // The StopWDMS message disconnects the client, and the check that follows does not
                // wait.
                ObserverMidModule.SendMessage(null, "StopWDMS");
                Assert.False(client.IsConnected);
            }
            finally
            {
                AppSettingHelper.SetConfigurations("WDMSAutoSync", "0");
            }
            // With the setting back at "0", StartWDMS leaves the client unconnected.
            Program.StartWDMS();
            Assert.False(WDMSMain.WDMSFunInstance.IsConnected);
        }

        [Fact]
        public void AndroidSettingQueuesANewZoneForTheControlServer()
        {
            AppSettingHelper.SetConfigurations("IsAndroid", "1");
            try
            {
                // ReadSettings must run after the setting changes so that the zone screen sees
                // Android mode.
                Program.ReadSettings();
                UiTests.OnUiThread(() =>
                {
                    using (ZoneModule module = new ZoneModule())
                    using (UiTests.Answer("FrmInformation", "btnOK"))
                    {
                        // A blank zone is prepared and given a name; SaveData returns non-null on
                        // success, and isNew is not checked.
                        module.AppendNewData();
                        UiTests.Find<Control>(module, "txtZoneName").Text = "droidhall";
                        bool isNew;
                        Assert.NotNull(module.SaveData(out isNew));
                    }
                });
            }
            finally
            {
                AppSettingHelper.SetConfigurations("IsAndroid", "0");
                Program.ReadSettings();
            }
            // The queue entry made while in Android mode is still there after the setting is
            // reset, and its info holds the zone name.
            Assert.Contains(new ZKProtoControlQueueDAL().FindAll(), q => q.info.Contains("droidhall"));
        }
    }
}
