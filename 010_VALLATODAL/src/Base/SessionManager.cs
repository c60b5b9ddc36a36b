using System.Text.RegularExpressions;
using NHibernate;
using NHibernate.Cfg;
using VALLATO.Global.Utilities;

namespace VALLATO.DAL.Base
{
    /// <summary>
    /// Builds the one session factory from the hibernate-configuration section of the program's
    /// config (hbm2ddl.auto there gives a new database its schema) and opens sessions on it.
    /// </summary>
    public static class SessionManager
    {
        private static readonly object locker = new object();
        private static Configuration configuration;
        private static ISessionFactory sessionFactory;

        public static Configuration Configuration
        {
            get
            {
                lock (locker)
                {
                    if (configuration == null)
                        configuration = OpenPassword(new Configuration().Configure());
                    return configuration;
                }
            }
        }

        public static ISessionFactory SessionFactory
        {
            get
            {
                lock (locker)
                {
                    if (sessionFactory == null)
                        sessionFactory = Configuration.BuildSessionFactory();
                    return sessionFactory;
                }
            }
        }

        /// <summary>
        /// The config keeps the database password enciphered (DatabaseManagerModule writes it with
        /// this key); the provider is given it plain.
        /// </summary>
        public static Configuration OpenPassword(Configuration cfg)
        {
            string connectionString = cfg.GetProperty(Environment.ConnectionString) ?? string.Empty;
            Match password = Regex.Match(connectionString, "Password=([^;]+)");
            if (password.Success)
                cfg.SetProperty(Environment.ConnectionString, connectionString.Replace(password.Value, "Password=" + MD5.MD5Decrypt(password.Groups[1].Value, "KEY_HERE")));
            return cfg;
        }

        /// <summary>
        /// A new session; the caller disposes it.
        /// </summary>
        public static ISession GetSession()
        {
            return SessionFactory.OpenSession();
        }
    }
}
