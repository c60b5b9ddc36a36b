using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using VALLATO.DAL.Base;
using VALLATO.Global.Core;
using VALLATO.Log;

namespace VALLATO.BLL.System
{
    /// <summary>
    /// Backs the database up to a SQLite file and restores it from one, table by table through
    /// TransferData (the local database on one side, the file's session factory on the other).
    /// </summary>
    public static class DBManager
    {
        public delegate void IncrementEvent(string message);
        public static event IncrementEvent onIncrement;
        public delegate void FinishedEvent();
        public static event FinishedEvent Finished;

        /// <summary>
        /// The copy steps, parents before the rows that refer to them.
        /// </summary>
        private static readonly List<Func<ISessionFactory, bool>> steps = new List<Func<ISessionFactory, bool>>
        {
            TransferData.TransferMenu, TransferData.TransferPrivilege, TransferData.TransferRole, TransferData.TransferRolePrivilege,
            TransferData.TransferUser, TransferData.TransferUserRole, TransferData.TransferConfig, TransferData.TransferWorkstate,
            TransferData.TransferWorkcode, TransferData.TransferPaycode, TransferData.TransferCompany, TransferData.TransferHolidayDetail,
            TransferData.TransferBreak, TransferData.TransferTimetable, TransferData.TransferTimetableBreak, TransferData.TransferShift,
            TransferData.TransferDepartment, TransferData.TransferEmployee, TransferData.TransferEmployeeShift, TransferData.TransferEmployeeTempShift,
            TransferData.TransferEmployeeHoliday, TransferData.TransferTerminal, TransferData.TransferTerminalEvent, TransferData.TransferTemplate,
            TransferData.TransferReportTemplate, TransferData.TransferPunches, TransferData.TransferDayDetail, TransferData.TransferDaySummary,
            TransferData.TransferExceptionAssign, TransferData.TransferZone, TransferData.TransferDeleteEmployee, TransferData.TransferACTimezone,
            TransferData.TransferACGroup, TransferData.TransferAcUnlockComb, TransferData.TransferACUserPrivilege, TransferData.TransferMessage,
            TransferData.TransferMessage2Entity, TransferData.TransferLog, TransferData.TransferEmployeeSalaryInfo, TransferData.TransferSalarySettings,
            TransferData.TransferSalaryStructure, TransferData.TransferReimbursementDetails, TransferData.TransferLoanDetail, TransferData.TransferLoanRepay,
            TransferData.TransferPaylsipRecords
        };

        /// <summary>
        /// Writes every table into a new SQLite file.
        /// </summary>
        public static void BackupDatabase(string file)
        {
            if (File.Exists(file))
                File.Delete(file);
            Transfer(file, false);
        }

        /// <summary>
        /// Empties the database, then fills it from the file.
        /// </summary>
        public static void RestoreDatabase(string file)
        {
            SystemInitialization.ClearAllData();
            Transfer(file, true);
        }

        /// <summary>
        /// The mappings on the SQLite database of the connection string, once a connection opens;
        /// null when it does not. With createSchema the file gets every table.
        /// </summary>
        public static Configuration BackupDatabase(string connectionString, bool createSchema)
        {
            try
            {
                Configuration cfg = new Configuration();
                cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, typeof(NHibernate.Driver.SQLite20Driver).AssemblyQualifiedName);
                cfg.SetProperty(NHibernate.Cfg.Environment.Dialect, typeof(SQLiteDialect).AssemblyQualifiedName);
                cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionString, connectionString);
                cfg.SetProperty(NHibernate.Cfg.Environment.QuerySubstitutions, SessionManager.Configuration.GetProperty(NHibernate.Cfg.Environment.QuerySubstitutions));
                cfg.AddAssembly("VALLATO.Entities");
                if (createSchema)
                    new SchemaExport(cfg).Create(false, true);
                using (ISessionFactory factory = cfg.BuildSessionFactory())
                using (ISession session = factory.OpenSession())
                {
                    session.Connection.Close();
                }
                return cfg;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Gives a database without a password its first one. SQLCipher's rekey (ChangePassword)
        /// changes only a key the database already has, so the open database is copied into a new
        /// keyed file (sqlcipher_export) that then takes its place.
        /// </summary>
        public static void EncryptDatabase(SQLiteConnection conn, string password)
        {
            string file = conn.FileName;
            string keyed = file + ".keyed";
            File.Delete(keyed);
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "ATTACH DATABASE @file AS keyed KEY @password; SELECT sqlcipher_export('keyed'); DETACH DATABASE keyed;";
                cmd.Parameters.AddWithValue("@file", keyed);
                cmd.Parameters.AddWithValue("@password", password);
                cmd.ExecuteNonQuery();
            }
            conn.Close();
            File.Delete(file);
            File.Move(keyed, file);
        }

        /// <summary>
        /// The automatic backup the Database screen sets up: when it is on and the newest backup in
        /// its folder is older than the interval (days), a new one VALLATO_yyyyMMddHHmmss.db is
        /// written there. Gives the file written, or null.
        /// </summary>
        public static string AutoBackupDatabase()
        {
            if (!GlobaVaribles.AutoBackup || GlobaVaribles.IsManagerDB)
                return null;
            DirectoryInfo folder = Directory.CreateDirectory(GlobaVaribles.DatabaseBackupDirectory);
            DateTime last = folder.GetFiles("VALLATO_*.db").Select(f => f.LastWriteTime).DefaultIfEmpty(DateTime.MinValue).Max();
            if (last > DateTime.Now.AddDays(-GlobaVaribles.BackupInterval))
                return null;
            string file = Path.Combine(folder.FullName, "VALLATO_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".db");
            GlobaVaribles.IsManagerDB = true;
            try
            {
                BackupDatabase(file);
            }
            finally
            {
                GlobaVaribles.IsManagerDB = false;
            }
            return file;
        }

        private static void Transfer(string file, bool restore)
        {
            try
            {
                Configuration cfg = BackupDatabase("Data Source=" + file, !restore);
                if (cfg == null)
                    return;
                TransferData.IsRestore = restore;
                using (ISessionFactory factory = cfg.BuildSessionFactory())
                {
                    foreach (Func<ISessionFactory, bool> step in steps)
                    {
                        if (onIncrement != null)
                            onIncrement(step.Method.Name.Replace("Transfer", string.Empty));
                        step(factory);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
            }
            finally
            {
                if (Finished != null)
                    Finished();
            }
        }
    }
}
