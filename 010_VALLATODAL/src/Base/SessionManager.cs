using NHibernate;
using NHibernate.Cfg;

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
                        configuration = new Configuration().Configure();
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
        /// A new session; the caller disposes it.
        /// </summary>
        public static ISession GetSession()
        {
            return SessionFactory.OpenSession();
        }
    }
}
