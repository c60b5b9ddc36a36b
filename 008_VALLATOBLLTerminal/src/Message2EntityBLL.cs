/*
 * Business operations for the link rows that tie a message to an employee. Each public method
 * either forwards to the one Message2EntityDAL created in the constructor, or builds an HQL or SQL
 * string with a Hashtable of named parameters and hands it to that DAL. Single-item create, update
 * and delete check existence first and turn the outcome into an ErrorCode value. The batch methods
 * return bool or a count and turn any exception into false or 0. CreateMessage2Entity relies on
 * IsMessage2EntityExist to reject a second link for the same message and employee pair.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using VALLATO.DAL;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.Terminals;
using VALLATO.Entities.HR;
using VALLATO.Global.Core;
using VALLATO.DAL.Base;
namespace VALLATO.BLL.Terminal
{
    public class Message2EntityBLL
    {
        /// <summary>
        /// The only data-access object in this class: every query and write goes through it, so it
        /// is set once in the constructor and shared by all calls on the instance.
        /// </summary>
        Message2EntityDAL message2EntityDAL;
        public Message2EntityBLL()
        {
            message2EntityDAL = new Message2EntityDAL();
        }
        /// <summary>
        /// 获取所有Message2Entity的ID列表
        /// </summary>
        /// <returns></returns>
        public List<Message2Entity> GetMainFields()
        {
            // Only the id column is selected, so each returned entity has just its id set and
            // every other field left at its default.
            string sql = " select m.id from Message2Entity m";
            List<Object[]> list = new List<object[]>(message2EntityDAL.GetMainFields(sql, null));
            List<Message2Entity> reValue = new List<Message2Entity>();
            Message2Entity mssage;
            foreach (object[] obj in list)
            {
                mssage = new Message2Entity();
                // The (int) cast is an unbox, so it succeeds only when the DAL returns the id
                // boxed as an int; a boxed long or decimal throws InvalidCastException.
                mssage.id = (int)obj[0];
                reValue.Add(mssage);
            }
            list.Clear();
            return reValue;
        }
        //获取所有Message2Entity
        public List<Message2Entity> GetAllMessage2Entity()
        {
            return new List<Message2Entity>(message2EntityDAL.FindAll());
        }
        //创建一个Message2Entity
        public ErrorCode CreateMessage2Entity(Message2Entity Message2Entity)
        {
            // A link without a message cannot be checked for duplicates, so it is rejected before
            // any database call.
            if (Message2Entity.message == null) return ErrorCode.DataAccessException;
            // This lookup sits outside the try block, so an exception from it reaches the caller
            // instead of becoming DataAccessException. A null employee checks for an existing link
            // that has no employee.
            if (IsMessage2EntityExist(Message2Entity.message.id, Message2Entity.employee))
            {
                return ErrorCode.DuplicateValues; //存在重复的
            }
            try
            {
                object obj = message2EntityDAL.Create(Message2Entity);
                // The DAL's Create result counts as success whenever it is non-null.
                return obj != null ? ErrorCode.Success : ErrorCode.DataAccessException;
            }
            catch
            {
                return ErrorCode.DataAccessException;
            }
        }

        /// <summary>
        /// 批量创建 Message2Entity
        /// </summary>
        /// <param name="Message2EntityList"></param>
        /// <returns></returns>
        public bool BatchCreateMessage2Entity(List<object> Message2EntityList)
        {
            try
            {
                return message2EntityDAL.BatchAddEntity(Message2EntityList);
            }
            catch
            {
                return false;
            }
        }
        //更新Message2Entity
        public ErrorCode UpdateMessage2Entity(Message2Entity Message2Entity)
        {
            try
            {
                // The existence check is inside the try, so a failing lookup is reported as
                // DataAccessException, the same as a failing update. An unknown id returns
                // IdNotExist without writing anything.
                if (GetMessage2Entity(Message2Entity.id) == null)
                {
                    return ErrorCode.IdNotExist;
                }
                return message2EntityDAL.Update(Message2Entity) ? ErrorCode.Success: ErrorCode.DataAccessException;
            }
            catch
            {
                return ErrorCode.DataAccessException;
            }
        }

        /// <summary>
        /// 批量更新 Message2Entity
        /// </summary>
        /// <param name="Message2EntityList"></param>
        /// <returns></returns>
        public bool BatchUpdateMessage2Entity(List<object> Message2EntityList)
        {
            try
            {
                return message2EntityDAL.BatchUpdateEntity(Message2EntityList);
            }
            catch
            {
                return false;
            }
        }

        //删除Message2Entity
        public ErrorCode DeleteMessageEntity(Message2Entity Message2Entity)
        {
            // Unlike the update path, nothing here is wrapped in try/catch, so exceptions from the
            // lookup or the delete reach the caller.
            if (GetMessage2Entity(Message2Entity.id) == null)
            {
                return ErrorCode.IdNotExist;
            }

            return message2EntityDAL.Delete(Message2Entity) ? ErrorCode.Success : ErrorCode.DataAccessException;
        }

        public int DeleteMessageEntity(int emp_id, int message_id)
        {
            // Both values are ints, so only digits and a minus sign can enter the SQL text. The
            // result of CreateSQLQuery is passed through unchanged; MessageBLL.DeleteMessages
            // treats the same call's result as a row count.
            string sql = "delete from message2entity where accept_emp_id=" + emp_id + " and message_id=" + message_id;
            return message2EntityDAL.CreateSQLQuery(sql, null);
        }
        /// <summary>
        /// 批量删除 Message2Entity
        /// </summary>
        /// <param name="Message2EntityList"></param>
        /// <returns></returns>
        public int BatchDeleteMessageEntity(List<object> Message2EntityList)
        {
            try
            {
                return message2EntityDAL.BatchDeleteEntity(Message2EntityList);
            }
            catch
            {
                // Returning 0 on an exception makes a failed batch look the same as a batch that
                // deleted nothing.
                return 0;
            }
        }

        //根据ID获取Message2Entity
        public Message2Entity GetMessage2Entity(int id)
        {
            return message2EntityDAL.GetEntity(id);
        }

        /// <summary>
        /// 判断短信信息和员工对应的Message2Entity是否存在
        /// </summary>
        /// <param name="message_id">短信信息ID</param>
        /// <param name="emp">读取员工</param>
        /// <returns></returns>
        public bool IsMessage2EntityExist(int message_id, Employee emp = null)
        {
            // Parameter names in the Hashtable must match the :name placeholders in the chosen
            // query. emp_id is added only in the branch whose query uses it, while message_id is
            // shared by both branches.
            Hashtable ht = new Hashtable();
            string strsql = string.Empty;
            if (emp!=null)
            {
                 // distinct collapses rows repeated by the fetch joins, so SingleOrDefault sees
                 // one entity per link.
                 strsql = "select distinct m from Message2Entity m left join fetch m.message as b left join fetch m.employee as c where c.id=:emp_id and b.id=:message_id";
                 ht.Add("emp_id", emp.id);
            }
            else
            {
                strsql = "select distinct m from Message2Entity m left join fetch m.message as b left join fetch m.employee as c where c=null and b.id=:message_id";
            }
            
            ht.Add("message_id", message_id);
            // SingleOrDefault throws InvalidOperationException if two distinct links match, for
            // example two rows for message 5 and employee 9. A duplicate pair therefore surfaces
            // as an exception rather than as true.
            var msgentity = message2EntityDAL.GetEntities(strsql, ht).SingleOrDefault();
            return msgentity != null;
        }

        /// <summary>
        /// 通过短息ID获取Message2Entity
        /// </summary>
        /// <param name="message_id">短息ID</param>
        /// <returns></returns>
        public List<Message2Entity> GetMessage2EntityByMessage(int message_id)
        {
            // The left join fetch loads each link's message in the same query, and the filter on
            // e.id keeps only links whose message has the given id.
            string strsql = "from Message2Entity m left join fetch m.message e where e.id=:message_id";
            Hashtable ht = new Hashtable();
            ht.Add("message_id", message_id);
            return new List<Message2Entity>(message2EntityDAL.GetEntities(strsql, ht));
        }
        /// <summary>
        /// 根据员工获取Message2Entity列表
        /// </summary>
        /// <param name="emp_id">员工ID</param>
        /// <returns></returns>
        public List<Message2Entity> GetMessage2EntityByEmp(int emp_id)
        {
            // Same shape as GetMessage2EntityByMessage, but filtered through the employee
            // association; the DAL result is copied into a new List.
            string strsql = "from Message2Entity m left join fetch m.employee e where e.id=:emp_id";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            return new List<Message2Entity>(message2EntityDAL.GetEntities(strsql, ht));
        }
    }
}
