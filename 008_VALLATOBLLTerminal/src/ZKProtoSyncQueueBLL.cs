/*
 * Manages a queue of ZKProtoSyncQueue operations grouped by zone_clientID, each identified by
 * op_id and carrying a return_flag. Writes and lookups go through one ZKProtoSyncQueueDAL, with
 * two exceptions: GetSyncQueuesByZone builds an NHibernate Criteria query on the session from
 * SessionManager, and SetErrorQueue runs SQL through NHibernateDaoHelper. Pending work is the set
 * of rows with return_flag 0. SetErrorQueue sets a row's flag to -1, which drops it from what
 * GetSyncQueuesByZone returns, while DeleteAll and DeleteSyncQueueByZone remove rows outright.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using VALLATO.DAL;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.DAL.Terminal;
using NHibernate;
using NHibernate.Criterion;
using VALLATO.DAL.Base;

namespace VALLATO.BLL.Terminal
{
    /// <summary>
    /// ZKProtoSyncQueue基本操作
    /// </summary>
    public class ZKProtoSyncQueueBLL
    {
        private readonly ZKProtoSyncQueueDAL syncQueueDAL = null;
        //初始化ZKProtoSyncQueueDAL
        public ZKProtoSyncQueueBLL()
        {
            syncQueueDAL = new ZKProtoSyncQueueDAL();
        }
        /// <summary>
        /// 创建一个ZKProtoSyncQueue
        /// </summary>
        /// <param name="syncQueue"></param>
        /// <returns></returns>
        public ErrorCode CreateSyncQueue(ZKProtoSyncQueue syncQueue)
        {
            // Only the single create is guarded; UpdateSyncQueue and DeleteSyncQueue below let DAL
            // exceptions reach the caller.
            try {
                object obj = syncQueueDAL.Create(syncQueue);
                return obj != null ? ErrorCode.Success : ErrorCode.DataAccessException;
            }
            catch {
                return ErrorCode.DataAccessException;
            }
        }

        /// <summary>
        /// 批量创建 SyncQueue
        /// </summary>
        /// <param name="syncQueueList"></param>
        /// <returns></returns>
        public bool BatchCreateSyncQueue(List<object> syncQueueList)
        {
            try
            {
                return syncQueueDAL.BatchAddEntity(syncQueueList);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 更新ZKProtoSyncQueue
        /// </summary>
        /// <param name="syncQueue"></param>
        /// <returns></returns>
        public ErrorCode UpdateSyncQueue(ZKProtoSyncQueue syncQueue)
        {
            return syncQueueDAL.Update(syncQueue) ? ErrorCode.Success : ErrorCode.DataAccessException;
        }

        /// <summary>
        /// 批量更新 SyncQueue
        /// </summary>
        /// <param name="syncQueueList"></param>
        /// <returns></returns>
        public bool BatchUpdateSyncQueue(List<object> syncQueueList)
        {
            try
            {
                return syncQueueDAL.BatchUpdateEntity(syncQueueList);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 删除ZKProtoSyncQueue
        /// </summary>
        /// <param name="syncQueue"></param>
        /// <returns></returns>
        public ErrorCode DeleteSyncQueue(ZKProtoSyncQueue syncQueue)
        {
            return syncQueueDAL.Delete(syncQueue) ? ErrorCode.Success : ErrorCode.DataAccessException;
        }

        /// <summary>
        /// 批量删除 SyncQueue
        /// </summary>
        /// <param name="syncQueueList"></param>
        /// <returns></returns>
        public int BatchDeleteSyncQueue(List<object> syncQueueList)
        {
            try
            {
                return syncQueueDAL.BatchDeleteEntity(syncQueueList);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 清空ZKProtoSyncQueue
        /// </summary>
        /// <returns></returns>
        public int DeleteAll()
        {
            // Removes every queued row for all zones in one statement and passes the DAL's result
            // through.
            string sql = " delete from zkproto_sync_queue";
            return syncQueueDAL.CreateSQLQuery(sql, null);
        }
        /// <summary>
        /// 删除指定服务器编号的队列
        /// </summary>
        /// <param name="zone_clientID"></param>
        /// <returns></returns>
        public int DeleteSyncQueueByZone(long zone_clientID)
        {
            // zone_clientID is a long, so only digits and a minus sign are concatenated into the
            // SQL.
            string sql = "delete from zkproto_sync_queue where zone_clientID=" + zone_clientID;
            return syncQueueDAL.CreateSQLQuery(sql, null);
        }
        /// <summary>
        /// 根据服务器获取ZKProtoSyncQueue
        /// </summary>
        /// <param name="zone_clientID"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<ZKProtoSyncQueue> GetSyncQueuesByZone(long zone_clientID, int count=2000)
        {
            // The criteria is built directly on the current session instead of through
            // syncQueueDAL. The property names used here must match the mapped ZKProtoSyncQueue
            // properties.
            ISession session = SessionManager.GetSession();
            ICriteria criteria = session.CreateCriteria(typeof(ZKProtoSyncQueue));
            criteria.Add(Restrictions.Eq("zone_clientID", zone_clientID));
            // Only rows with return_flag 0 are returned, so entries set to -1 by SetErrorQueue are
            // skipped.
            criteria.Add(Restrictions.Eq("return_flag",0));
            // SetMaxResults caps the batch at count rows, 2000 by default. No order is set, so the
            // database decides which rows fill the cap.
            return new List<ZKProtoSyncQueue>(criteria.SetMaxResults(count).List<ZKProtoSyncQueue>());
        }

        public ZKProtoSyncQueue GetSyncQueueByOPID(long op_id)
        {
            string strsql = " from ZKProtoSyncQueue e where e.op_id=:op_id";
            Hashtable ht = new Hashtable();
            ht.Add("op_id", op_id);
            // SingleOrDefault throws InvalidOperationException if two rows share the op_id, and
            // returns null if none matches.
            return syncQueueDAL.GetEntities(strsql, ht).SingleOrDefault();
        }
        public int SetErrorQueue(long op_id)
        {
            // -1 is a value GetSyncQueuesByZone filters out, since it requires return_flag 0.
            // op_id is a long concatenated into the text.
            string sql = "update zkproto_sync_queue set return_flag=-1" + " where op_id=" + op_id;
            return NHibernateDaoHelper.CreateSQLQuery(sql, null);
        }
    }
}
