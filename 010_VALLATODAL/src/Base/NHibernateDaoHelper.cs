using System;
using System.Collections;
using NHibernate;
using VALLATO.Log;

namespace VALLATO.DAL.Base
{
    public static class NHibernateDaoHelper
    {
        /// <summary>
        /// Runs raw SQL with :name parameters; the rows affected, or -1 when it fails.
        /// </summary>
        public static int CreateSQLQuery(string sql, Hashtable p)
        {
            using (ISession session = SessionManager.GetSession())
            using (ITransaction tx = session.BeginTransaction())
            {
                try
                {
                    int rows = SetParameters(session.CreateSQLQuery(sql), p).ExecuteUpdate();
                    tx.Commit();
                    return rows;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, ex);
                    tx.Rollback();
                    return -1;
                }
            }
        }

        /// <summary>
        /// True when the count the SQL selects for :punchtime is above 0.
        /// </summary>
        public static bool punchExists(string sql, DateTime punchTime)
        {
            using (ISession session = SessionManager.GetSession())
            {
                object count = session.CreateSQLQuery(sql).SetParameter("punchtime", punchTime).UniqueResult();
                return Convert.ToInt64(count) > 0;
            }
        }

        /// <summary>
        /// Keys are parameter names without the colon; a collection value fills an "in (:name)" list.
        /// </summary>
        public static IQuery SetParameters(IQuery query, Hashtable p)
        {
            if (p != null)
            {
                foreach (DictionaryEntry entry in p)
                {
                    if (entry.Value is ICollection && !(entry.Value is string) && !(entry.Value is byte[]))
                        query.SetParameterList(entry.Key.ToString(), (IEnumerable)entry.Value);
                    else
                        query.SetParameter(entry.Key.ToString(), entry.Value);
                }
            }
            return query;
        }
    }
}
