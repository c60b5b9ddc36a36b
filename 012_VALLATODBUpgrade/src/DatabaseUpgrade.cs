/*
 * Copies data from an older installation's database into the current one. BeginTransfer drives the
 * sequence: it reads hibernate.cfg.xml from the old installation folder and pulls server, database
 * and login values out of its connection string into static fields. It then rebuilds a source
 * configuration from those fields, builds a destination configuration from the application's own
 * NHibernate settings with the schema recreated, copies table by table through TransferData, and
 * deletes the old folder. All state lives in static fields, so the steps must run in that order
 * and a second concurrent run would overwrite them. Progress is reported by raising onIncrement
 * with each table name before that table is copied.
 */
using System;
using System.IO;
using System.Threading;
using NHibernate;
using NHibernate.Cfg;
using VALLATO.Entities;
using VALLATO.Global.Core;

namespace VALLATO.DBUpgrade
{
    public class DatabaseUpgrade
    {
        #region Variable

        /// <summary>
        /// Holds the configuration read from the old installation's file until
        /// BuildSourceConfiguration replaces it with one built from the parsed fields.
        /// </summary>
        private static Configuration cfgSource = null;
        private static Configuration cfgDestination = null;
        /// <summary>
        /// Built by ConnectSourceDatabase and ConnectDestinationDatabase and handed to Transfer,
        /// which passes the destination factory first to every TransferData call.
        /// </summary>
        private static ISessionFactory FromSessionFactory = null;
        private static ISessionFactory ToSessionFactory = null;
        /// <summary>
        /// Stays SQLite unless SetDBConfig recognises another driver in the old configuration; it
        /// selects which Get...Configuration method builds the source.
        /// </summary>
        private static DatabaseKind SourceDBKind = DatabaseKind.SQLite;
        private static Thread transferThread = null;

        /// <summary>
        /// Folder of the old installation; it must end with a separator because file names are
        /// appended by plain concatenation, and the whole folder is deleted after a successful
        /// transfer. The setting VALLATO2InstallPath may point it elsewhere.
        /// </summary>
        private static string VALLATO2InstallPath = Global.Utilities.AppSettingHelper.GetAppSetElement("VALLATO2InstallPath") ?? @"C:\Temp\";
        /// <summary>
        /// Filled by SetDBConfig from the old connection string and read back by
        /// BuildSourceConfiguration; for SQLite, DBName holds the full database file path rather
        /// than a name.
        /// </summary>
        private static string DBName = string.Empty;
        private static string DBServer = string.Empty;
        private static string DBUsername = string.Empty;
        private static string DBPassword = string.Empty;
        private static string DBPort = string.Empty;
        public delegate void IncrementEvent(string message);
        /// <summary>
        /// Raised with a table name before each copy step; handlers run on whichever thread runs
        /// BeginTransfer.
        /// </summary>
        public static event IncrementEvent onIncrement;
        /// <summary>
        /// Both public values are copied into TransferData at the start of Transfer, so changing
        /// them matters only before a transfer begins.
        /// </summary>
        public static String UnLockCombName = "Combination";
        public static string colGroup = "Group";

        #endregion

        #region Function
        /// <summary>
        /// This Function is (GetMSSQLConfiguration)
        /// </summary>
        private static Configuration GetMSSQLConfiguration(string connectString, bool IsSourceDB)
        {
            // Each of the four dialect helpers only pairs an NHibernate driver with its dialect;
            // every other setting comes from GetConfiguration.
            const string driverClass = @"NHibernate.Driver.SqlClientDriver";
            const string dialect = @"NHibernate.Dialect.MsSql2005Dialect";
            return GetConfiguration(driverClass, dialect, connectString, IsSourceDB);
        }

        /// <summary>
        /// This Function is (GetMySQLConfiguration)
        /// </summary>
        private static Configuration GetMySQLConfiguration(string connectString, bool IsSourceDB)
        {

            const string driverClass = @"NHibernate.Driver.MySqlDataDriver";
            const string dialect = @"NHibernate.Dialect.MySQLDialect";
            return GetConfiguration(driverClass, dialect, connectString, IsSourceDB);
        }

        /// <summary>
        /// This Function is (GetPostgreSQLConfiguration)
        /// </summary>
        private static Configuration GetPostgreSQLConfiguration(string connectString, bool IsSourceDB)
        {

            const string driverClass = @"NHibernate.Driver.NpgsqlDriver";
            const string dialect = @"NHibernate.Dialect.PostgreSQLDialect";
            return GetConfiguration(driverClass, dialect, connectString, IsSourceDB);
        }

        /// <summary>
        /// This Function is (GetSQLiteConfiguration)
        /// </summary>
        private static Configuration GetSQLiteConfiguration(string connectString, bool IsSourceDB)
        {
            const string driverClass = @"NHibernate.Driver.SQLite20Driver";
            const string dialect = @"NHibernate.Dialect.SQLiteDialect";
            return GetConfiguration(driverClass, dialect, connectString, IsSourceDB);
        }

        /// <summary>
        /// This Function is (GetConfiguration)
        /// </summary>
        private static Configuration GetConfiguration(string DriverClass, string dialect, string connectString, bool IsSourceDB)
        {
            // A fresh Configuration with no defaults, so every setting the session factory needs
            // is set here explicitly.
            Configuration cfg = new Configuration();
            cfg.Properties["connection.driver_class"] = DriverClass;
            cfg.Properties["connection.connection_string"] = connectString;
            cfg.Properties["dialect"] = dialect;
            // show_sql makes NHibernate log each statement it runs, and batch_size lets inserts be
            // sent to the database in groups of up to 20.
            cfg.Properties["show_sql"] = "true";
            cfg.Properties["adonet.batch_size"] = "20";
            // The source keeps its data: hbm2ddl update only adds schema missing from the
            // VALLATO.DomainModel mappings. Any other target is built with create, which drops and
            // recreates its tables from the VALLATO.Entities mappings.
            if (IsSourceDB)
            {
                cfg.Properties["hbm2ddl.auto"] = "update";
                cfg.AddAssembly("VALLATO.DomainModel");
            }

            else
            {
                cfg.Properties["hbm2ddl.auto"] = "create";
                cfg.AddAssembly("VALLATO.Entities");
            }

            return cfg;

        }

        /// <summary>
        /// This Function is (CheckVALLATO2DBConfig)
        /// </summary>
        public static Boolean CheckVALLATO2DBConfig()
        {
            // Reports whether an old installation is present by checking only for its
            // hibernate.cfg.xml.
            return File.Exists(VALLATO2InstallPath + "hibernate.cfg.xml");
        }

        /// <summary>
        /// This Function is (GetVALLATO2DBConfig)
        /// </summary>
        private static void GetVALLATO2DBConfig()
        {
            // Schema generation is set to none here; the configuration actually used to connect is
            // rebuilt later by BuildSourceConfiguration with update.
            cfgSource = new Configuration();
            cfgSource.Configure(VALLATO2InstallPath + @"hibernate.cfg.xml");
            cfgSource.Properties["hbm2ddl.auto"] = "none";
            if (cfgSource.Properties.ContainsKey("connection.driver_class"))
            {
                // For SQLite the stored path is replaced by VALLATO.db inside the install folder,
                // so the default C:\Temp\ gives Data Source=C:\Temp\VALLATO.db. This happens only
                // when the file already defines a connection string.
                if (cfgSource.Properties["connection.driver_class"] == @"NHibernate.Driver.SQLite20Driver")
                {
                    if (cfgSource.Properties.ContainsKey("connection.connection_string"))
                    {
                        String value = "VALLATO.db";
                        cfgSource.Properties["connection.connection_string"] = "Data Source=" + VALLATO2InstallPath +
                                                                     value;
                    }
                }
            }
        }

        /// <summary>
        /// This Function is (SetDBConfig)
        /// </summary>
        private static void SetDBConfig()
        {
            if (cfgSource != null)
            {
                if (cfgSource.Properties["connection.driver_class"] == @"NHibernate.Driver.SQLite20Driver")
                {
                    SourceDBKind = DatabaseKind.SQLite;
                    // Removing the prefix leaves the path set in GetVALLATO2DBConfig, e.g.
                    // C:\Temp\VALLATO.db.
                    DBName = cfgSource.Properties["connection.connection_string"].Replace("Data Source=", "");
                }
                else
                {
                    // Parsing is by position, not by key: each segment keeps the text after its
                    // first '=', so Server=db1;Database=att;User Id=u;Password=p becomes db1, att,
                    // u, p. A segment without '=' is kept whole, because IndexOf returns -1 and
                    // Substring(0) copies it.
                    string[] temp = cfgSource.Properties["connection.connection_string"].ToString().Split(';');
                    for (int i = 0; i < temp.Length; i++)
                    {
                        temp[i] = temp[i].Substring(temp[i].IndexOf("=") + 1);
                    }

                    // PostgreSQL and SQL Server expect server, database, user and password in the
                    // first four segments, and MySQL needs five in the order database, server,
                    // port, user, password. With too few segments or another driver, the kind and
                    // the fields keep their previous values.
                    if (temp.Length >= 4)
                    {
                        if (cfgSource.Properties["connection.driver_class"] == @"NHibernate.Driver.NpgsqlDriver")
                        {
                            SourceDBKind = DatabaseKind.PostgreSQL;
                            DBServer = temp[0];
                            DBName = temp[1];
                            DBUsername = temp[2];
                            DBPassword = temp[3];
                        }
                        else if (cfgSource.Properties["connection.driver_class"] == @"NHibernate.Driver.SqlClientDriver")
                        {
                            SourceDBKind = DatabaseKind.MSSQL;
                            DBServer = temp[0];
                            DBName = temp[1];
                            DBUsername = temp[2];
                            DBPassword = temp[3];
                        }
                        else if (cfgSource.Properties["connection.driver_class"] == @"NHibernate.Driver.MySqlDataDriver" && temp.Length >= 5)
                        {
                            SourceDBKind = DatabaseKind.MySQL;
                            DBName = temp[0];
                            DBServer = temp[1];
                            DBPort = temp[2];
                            DBUsername = temp[3];
                            DBPassword = temp[4];
                        }
                    }
                }

            }
        }

        /// <summary>
        /// This Function is (BuildSourceConfiguration)
        /// </summary>
        private static void BuildSourceConfiguration()
        {
            // Builds a new connection string in each provider's own format from the parsed fields
            // and replaces cfgSource, so the old file's other settings are not carried over.
            String connectionString = string.Empty;
            Boolean IsSourceDB = true;
            if (SourceDBKind == DatabaseKind.SQLite)
            {
                connectionString = string.Format("Data Source={0};", DBName);
                cfgSource = GetSQLiteConfiguration(connectionString, IsSourceDB);
            }
            else if (SourceDBKind == DatabaseKind.MSSQL)
            {
                connectionString = string.Format("Server={0};initial catalog={1};User Id={2};Password={3};Persist Security Info=true;", DBServer, DBName, DBUsername, DBPassword);
                cfgSource = GetMSSQLConfiguration(connectionString, IsSourceDB);
            }
            else if (SourceDBKind == DatabaseKind.PostgreSQL)
            {
                connectionString = string.Format("Server={0};Database={1};User Id={2};Password={3};", DBServer, DBName, DBUsername, DBPassword);
                cfgSource = GetPostgreSQLConfiguration(connectionString, IsSourceDB);
            }
            else if (SourceDBKind == DatabaseKind.MySQL)
            {
                connectionString = string.Format("Database={0};Server={1};Port={2};Uid={3};Pwd={4}", DBName, DBServer, DBPort, DBUsername, DBPassword);
                cfgSource = GetMySQLConfiguration(connectionString, IsSourceDB);
            }
        }

        /// <summary>
        /// This Function is (BuildDestinationConfiguration)
        /// </summary>
        private static void BuildDestinationConfiguration()
        {
            String connectionString = string.Empty;

            // Configure() without a path reads the application's own NHibernate settings, so the
            // destination is the database the current installation is set up to use.
            cfgDestination = new Configuration();
            cfgDestination.Configure();
            VALLATO.DAL.Base.SessionManager.OpenPassword(cfgDestination);

            // create is forced whether or not the setting exists, so building the destination
            // factory drops and recreates its tables before any data is copied.
            if (cfgDestination.Properties.ContainsKey("hbm2ddl.auto"))
            {
                cfgDestination.Properties["hbm2ddl.auto"] = "create";
            }
            else
            {
                cfgDestination.Properties.Add("hbm2ddl.auto", "create");
            }
        }

        /// <summary>
        /// This Function is (ConnectSourceDatabase)
        /// </summary>
        private static Boolean ConnectSourceDatabase()
        {
            // Any exception while building the configuration or the session factory is swallowed
            // and reported only as false, which makes BeginTransfer stop before touching the
            // destination.
            Boolean IsConnected = false;
            try
            {
                BuildSourceConfiguration();
                FromSessionFactory = cfgSource.BuildSessionFactory();
                IsConnected = true;
            }
            catch
            {
            }
            return IsConnected;
        }

        /// <summary>
        /// This Function is (ConnectDestinationDatabase)
        /// </summary>
        private static Boolean ConnectDestinationDatabase()
        {
            // Runs only after the source has connected; a false result stops the upgrade before
            // Transfer and before the old folder is deleted.
            Boolean IsConnected = false;
            try
            {
                BuildDestinationConfiguration();
                ToSessionFactory = cfgDestination.BuildSessionFactory();
                IsConnected = true;
            }
            catch
            {
            }
            return IsConnected;
        }

        /// <summary>
        /// This Function is (TransferReady)
        /// </summary>
        private static void TransferReady()
        {
            try
            {
                // BeginTransfer runs on a background thread, so the caller is not blocked and the
                // thread does not keep the process alive at exit; a failure to start it is
                // ignored.
                transferThread = new Thread(new ThreadStart(BeginTransfer));
                transferThread.IsBackground = true;
                transferThread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// This Function is (BeginTransfer)
        /// </summary>
        public static void BeginTransfer()
        {
            // The order is required: SetDBConfig reads the cfgSource loaded by
            // GetVALLATO2DBConfig, and ConnectSourceDatabase builds from the fields SetDBConfig
            // fills.
            GetVALLATO2DBConfig();
            SetDBConfig();
            if (ConnectSourceDatabase())
            {
                if (ConnectDestinationDatabase())
                {
                    Transfer(FromSessionFactory, ToSessionFactory);
                    // The old folder is deleted recursively only after Transfer returns; if a copy
                    // step throws, the folder and its database stay in place.
                    Directory.Delete(VALLATO2InstallPath, true);
                }
            }
        }
        private static void RefreshTransferMessage(string msg)
        {
            // Checked first because the event is null when no handler is attached.
            if (onIncrement != null)
            {
                onIncrement(msg);
            }
        }
        /// <summary>
        /// This Function is (Transfer)
        /// </summary>
        private static void Transfer(ISessionFactory FromSessionFactory, ISessionFactory ToSessionFactory)
        {
             // Set before any TransferData call so every step sees the same values.
             TransferData.UnLockCombName = UnLockCombName;
            TransferData.ACGroupName = colGroup;

            // Every TransferData call takes the destination factory first and the source second,
            // the reverse of this method's parameters.
            TransferData.SetDefaultDataFilter(ToSessionFactory, FromSessionFactory);

            // Steps run in this fixed sequence, and each message names the table about to be
            // copied before its step starts, so after a failure the last reported name is the step
            // that was in progress.
            RefreshTransferMessage("sys_menu");
            // Menus.xml is read from the process's current working directory, which may differ
            // from the executable's folder.
            TransferData.LoadMenuFile(System.Environment.CurrentDirectory + @"\Menus.xml");
            TransferData.TransferMenu(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("sys_role");
            TransferData.TransferRole(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("sys_role_rights");
            TransferData.TransferRolePrivilege(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("sys_user");
            TransferData.TransferUser(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("sys_user_role");
            TransferData.TransferUserRole(ToSessionFactory, FromSessionFactory);
            TransferData.SetRoleDataFilter(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("Sys_Config");
            TransferData.TransferConfig(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_break");
            TransferData.TransferBreak(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_timetable");
            TransferData.TransferTimetable(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_timetable_round");
            TransferData.TransferTimetableRound(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_break_timetable");
            TransferData.TransferTimetableBreak(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_shift");
            TransferData.TransferShift(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_shift_details");
            TransferData.TransferShiftDetails(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("hr_paycode");
            TransferData.TransferPaycode(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("hr_company");
            TransferData.TransferCompany(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("hr_holiday");
            TransferData.TransferCompanyHoliday(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("hr_department");
            TransferData.TransferDepartment(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("hr_employee");
            TransferData.TransferEmployee(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("hr_template");
            TransferData.TransferTemplate(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_terminal");
            TransferData.TransferTerminal(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_workcode");
            TransferData.TransferWorkcode(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_workstate");
            TransferData.TransferWorkstate(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_punches");
            TransferData.TransferPunches(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_zone");
            TransferData.TransferZone(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("message");
            TransferData.TransferMessage(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("message2Entity");
            TransferData.TransferMessageEntity(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_day_details");
            TransferData.TransferDayDetails(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_day_summary");
            TransferData.TransferDaySummary(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("att_exceptionassign");
            TransferData.TransferException(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("ReportTemplate");
            TransferData.SaveDefaultReportTemplate(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("zkproto_sync_queue");
            TransferData.TransferSyncQueue(ToSessionFactory, FromSessionFactory);

            RefreshTransferMessage("zkproto_control_queue");
            TransferData.TransferControlQueue(ToSessionFactory, FromSessionFactory);

        }
        #endregion
    }


}
