using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using NHibernate;
using VALLATO.Log;

namespace VALLATO.DAL.Base
{
    /// <summary>
    /// Data access shared by every DAL. Each call runs in a session of its own, so what it returns
    /// is detached; writes run in a transaction and report failure instead of throwing. The batch
    /// calls take entities of any mapped class.
    /// </summary>
    public class BaseDAL<T> where T : class
    {
        public IList<T> FindAll()
        {
            using (ISession session = SessionManager.GetSession())
            {
                return session.CreateCriteria(typeof(T)).List<T>();
            }
        }

        /// <summary>
        /// Null when no row has that id.
        /// </summary>
        public T GetEntity(int id)
        {
            using (ISession session = SessionManager.GetSession())
            {
                return session.Get<T>(id);
            }
        }

        public IList<T> GetEntities(string hql, Hashtable p = null)
        {
            using (ISession session = SessionManager.GetSession())
            {
                return NHibernateDaoHelper.SetParameters(session.CreateQuery(hql), p).List<T>();
            }
        }

        /// <summary>
        /// The rows of a projection; a single selected value comes as a row of one.
        /// </summary>
        public IList<object[]> GetMainFields(string hql, Hashtable p = null)
        {
            using (ISession session = SessionManager.GetSession())
            {
                return NHibernateDaoHelper.SetParameters(session.CreateQuery(hql), p).List()
                    .Cast<object>().Select(r => r as object[] ?? new[] { r }).ToList();
            }
        }

        /// <summary>
        /// The single value an HQL Count or Max selects, 0 when there is none; kind 1 gives the
        /// next value after it, as the callers take a Max for a new code.
        /// </summary>
        public int CreateQuery(string hql, int kind = 0)
        {
            using (ISession session = SessionManager.GetSession())
            {
                object result = session.CreateQuery(hql).UniqueResult();
                int value = result == null ? 0 : Convert.ToInt32(result);
                return kind == 1 ? value + 1 : value;
            }
        }

        /// <summary>
        /// The single value a raw SQL query selects; 0 when there is none.
        /// </summary>
        public int CreateResultSQLQuery(string sql, Hashtable p = null)
        {
            using (ISession session = SessionManager.GetSession())
            using (DbCommand cmd = CreateCommand(session, sql, p, ":"))
            {
                object result = cmd.ExecuteScalar();
                return result == null || result is DBNull ? 0 : Convert.ToInt32(result);
            }
        }

        public int CreateSQLQuery(string sql, Hashtable p = null)
        {
            return NHibernateDaoHelper.CreateSQLQuery(sql, p);
        }

        /// <summary>
        /// Raw SQL through the connection; parameter keys carry their "@".
        /// </summary>
        public DataSet ExecuteDataSet(string sql, Hashtable p = null)
        {
            using (ISession session = SessionManager.GetSession())
            using (DbCommand cmd = CreateCommand(session, sql, p, ""))
            {
                DataSet ds = new DataSet();
                ds.EnforceConstraints = false;
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    ds.Load(reader, LoadOption.OverwriteChanges, "Table");
                }
                return ds;
            }
        }

        /// <summary>
        /// Always inserts, even an object saved before; the new id, or null when it fails.
        /// </summary>
        public object Create(T entity)
        {
            object id = null;
            return Write(session => id = session.Save(entity)) ? id : null;
        }

        public bool Update(T entity)
        {
            return Write(session => session.Update(entity));
        }

        public bool Delete(T entity)
        {
            return Write(session => session.Delete(entity));
        }

        public bool BatchAddEntity(List<object> list)
        {
            return Write(session => list.ForEach(e => session.Save(e)));
        }

        public bool BatchUpdateEntity(List<object> list)
        {
            return Write(session => list.ForEach(e => session.Update(e)));
        }

        /// <summary>
        /// The count deleted, or -1 when it fails.
        /// </summary>
        public int BatchDeleteEntity(List<object> list)
        {
            return Write(session => list.ForEach(e => session.Delete(e))) ? list.Count : -1;
        }

        /// <summary>
        /// A command on the session's connection; each key gets the prefix before it.
        /// </summary>
        private static DbCommand CreateCommand(ISession session, string sql, Hashtable p, string prefix)
        {
            DbCommand cmd = session.Connection.CreateCommand();
            cmd.CommandText = sql;
            if (p != null)
            {
                foreach (DictionaryEntry entry in p)
                {
                    DbParameter parameter = cmd.CreateParameter();
                    parameter.ParameterName = prefix + entry.Key;
                    parameter.Value = entry.Value ?? DBNull.Value;
                    cmd.Parameters.Add(parameter);
                }
            }
            return cmd;
        }

        private static bool Write(Action<ISession> work)
        {
            using (ISession session = SessionManager.GetSession())
            using (ITransaction tx = session.BeginTransaction())
            {
                try
                {
                    work(session);
                    tx.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, ex);
                    if (tx.IsActive)
                        tx.Rollback();
                    return false;
                }
            }
        }
    }
}
