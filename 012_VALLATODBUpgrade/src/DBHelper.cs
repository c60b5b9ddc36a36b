/*
 * Static helpers wrap NHibernate calls for the upgrade. Each method opens its own session and
 * transaction from the given session factory, runs one operation, and disposes both before
 * returning, so calls share no state and returned entities are detached from any session. Writes
 * and HQL reads commit explicitly, while the count and list-all helpers return without a commit. A
 * HibernateException is logged through LogHelper and rethrown, some methods rolling back first;
 * other exceptions pass through unlogged.
 */
using System;
using NHibernate;
using NHibernate.Cfg;
using System.Collections.Generic;
using System.Collections;
using VALLATO.Log;

namespace VALLATO.DBUpgrade
{
    public class DBHelper
    {
        /// <summary>
        /// This Function is (AddEntity)
        /// </summary>
        public static Boolean AddEntity(ISessionFactory isf, object entity)
        {
            // Set only after Commit succeeds; a failure leaves the method by exception, so callers
            // see errors as exceptions rather than as a false return.
            Boolean IsInserted = false;

            using (ISession session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // Save schedules the insert; Commit flushes it to the database.
                        session.Save(entity);
                        transaction.Commit();
                        IsInserted = true;
                    }
                    catch (HibernateException e)
                    {
                        // Logged before rethrowing so the error is recorded even when a caller
                        // catches it.
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
            }
            return IsInserted;

        }

        /// <summary>
        /// This Function is (GetEntity)
        /// </summary>
        public static T GetEntity<T>(ISessionFactory isf, int id)
        {

            using (ISession session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // Get looks up by primary key and yields null for a missing row when T is
                        // a reference type.
                        T entity = session.Get<T>(id);
                        transaction.Commit();
                        return entity;

                    }
                    catch (HibernateException e)
                    {
                        transaction.Rollback(); 
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// This Function is (CreateSQLQuery)
        /// </summary>
        public static int CreateSQLQuery(ISessionFactory isf, string sql, Hashtable parameter = null)
        {
            int result = 0;
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // The text is native SQL run through ExecuteUpdate, so it suits INSERT,
                        // UPDATE, DELETE or DDL statements; the result is the affected row count
                        // reported by the provider.
                        ISQLQuery sqlQuery = session.CreateSQLQuery(sql);
                        if (parameter != null)
                        {
                            // Each Hashtable key becomes a named parameter: a key "id" binds the
                            // placeholder :id in the text. Entry order does not matter because
                            // binding is by name.
                            foreach (DictionaryEntry de in parameter)
                            {
                                sqlQuery.SetParameter(de.Key.ToString(), de.Value);
                            }
                        }
                        result = sqlQuery.ExecuteUpdate();
                        transaction.Commit();
                    }
                    catch (HibernateException e)
                    {
                        LogHelper.Error(e.Message, e);
                        transaction.Rollback();
                        throw e;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// This Function is (GetRecordCount)
        /// </summary>
        public static int GetRecordCount<T>(ISessionFactory isf) where T : class
        {
            int no = 0;
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // The count is taken by loading every T row into a list and reading its
                        // Count, so every row is read.
                        no = session.QueryOver<T>().List().Count;

                    }
                    catch (HibernateException e)
                    {
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
            }
            return no;
        }

        /// <summary>
        /// This Function is (GetEntityAll)
        /// </summary>
        public static IList<T> GetEntityAll<T>(ISessionFactory isf) where T : class
        {
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // The list is fully loaded before the session is disposed, so the returned
                        // objects are detached from any session.
                        return session.QueryOver<T>().List();
                    }
                    catch (HibernateException e)
                    {
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// This Function is (GetEntities)
        /// </summary>
        public static IList<T> GetEntities<T>(ISessionFactory isf, string strHQL, Hashtable parameter = null)
        {
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // strHQL names mapped entities, not tables, and List<T> converts each
                        // result to T.
                        IQuery query = session.CreateQuery(strHQL);
                        if (parameter != null)
                        {
                            foreach (DictionaryEntry de in parameter)
                            {
                                query.SetParameter(de.Key.ToString(), de.Value);
                            }
                        }
                        IList<T> result = query.List<T>();
                        transaction.Commit();
                        return result;

                    }
                    catch (HibernateException e)
                    {
                        transaction.Rollback(); 
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// This Function is (BatchAddEntity)
        /// </summary>
        public static Boolean BatchAddEntity(ISessionFactory isf, List<Object> entities)
        {
            Boolean IsInserted = false;

            using (ISession session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // Entities this session already tracks are not saved twice; after a Clear
                        // the session tracks none of the earlier ones.
                        int entityCount = entities.Count;
                        for (int i = 0; i < entityCount; i++)
                        {
                            if (!session.Contains(entities[i]))
                            {
                                session.Save(entities[i]);
                            }
                            // Flushes at indices 0, 1000, 2000 and so on: with 2500 entities the
                            // session writes after the 1st, 1001st and 2001st saves, and Commit
                            // flushes the last 499. Clear then detaches the saved objects so the
                            // session does not hold all of them in memory.
                            if (i % 1000 == 0)
                            {
                                session.Flush();
                                session.Clear();
                            }
                        }
                        transaction.Commit();
                        IsInserted = true;
                    }
                    catch (HibernateException e)
                    {
                        transaction.Rollback(); 
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
                // Returns true only after the whole batch commits; with an empty list the
                // transaction commits nothing and true is returned.
                return IsInserted;
            }
        }


    }
}
