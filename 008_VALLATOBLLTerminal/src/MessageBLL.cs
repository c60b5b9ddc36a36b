/*
 * Business operations on messages, built on one MessageDAL. Single-item create, update and delete
 * return an ErrorCode after an existence or uniqueness check, batch calls turn exceptions into
 * false or 0, and lookups run HQL with named parameters from a Hashtable. Message codes are
 * treated as unique, so CreateMessage consults IsMessageCodeExist, which goes through
 * GetMessageByCode. DeleteMessages works below the entity layer with raw SQL, removing rows from
 * two link tables before the message rows themselves. Several queries fetch-join msgEntityList and
 * use distinct so that each message appears once.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using VALLATO.DAL;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.DAL.Base;
namespace VALLATO.BLL.Terminal
{
    /// <summary>
    /// Message基本操作
    /// </summary>
    public class MessageBLL
    {
        MessageDAL messageDAL;
        Message2EntityBLL message2EntityBLL;
        //初始化MessageDAL
        public MessageBLL()
        {
            messageDAL = new MessageDAL();
            message2EntityBLL = new Message2EntityBLL();
        }

        /// <summary>
        /// 获取所有的短信列表
        /// </summary>
        /// <returns></returns>
        public List<Message> GetMainFields()
        {
            // Unlike Message2EntityBLL.GetMainFields, this returns full entities, identical to
            // GetAllMessage.
            return GetAllMessage();
        }
        //获取所有message
        public List<Message> GetAllMessage()
        {
            return new List<Message>(messageDAL.FindAll());
        }
        //创建一个Message
        public ErrorCode CreateMessage(Message Message)
        {            
            // The uniqueness check runs outside the try, so a failing lookup throws to the caller.
            // A code already in use returns DuplicateValues and nothing is written.
            if (IsMessageCodeExist(Message.code))
            {
                return ErrorCode.DuplicateValues; //存在重复的
            }
            try
            {
                object obj = messageDAL.Create(Message);
                return obj != null ? ErrorCode.Success : ErrorCode.DataAccessException;
            }
            catch
            {
                return ErrorCode.DataAccessException;
            }
        }

        /// <summary>
        /// 批量创建 Message
        /// </summary>
        /// <param name="MessageList"></param>
        /// <returns></returns>
        public bool BatchCreateMessage(List<object> MessageList)
        {
            try
            {
                return messageDAL.BatchAddEntity(MessageList);
            }
            catch
            {
                return false;
            }
        }
        //更新Message
        public ErrorCode UpdateMessage(Message Message)
        {
            try
            {
                // An unknown id returns IdNotExist before any write. Because the lookup is inside
                // the try, its failures also become DataAccessException.
                if (GetMessage(Message.id) == null)
                {
                    return ErrorCode.IdNotExist;
                }
                return messageDAL.Update(Message) ? ErrorCode.Success: ErrorCode.DataAccessException;
            }
            catch
            {
                return ErrorCode.DataAccessException;
            }
        }

        /// <summary>
        /// 批量更新 Message
        /// </summary>
        /// <param name="MessageList"></param>
        /// <returns></returns>
        public bool BatchUpdateMessage(List<object> MessageList)
        {
            try
            {
                return messageDAL.BatchUpdateEntity(MessageList);
            }
            catch
            {
                return false;
            }
        }
        //删除Message
        public ErrorCode DeleteMessage(Message Message)
        {
            // There is no try/catch here, so exceptions from the lookup or the delete reach the
            // caller.
            if (GetMessage(Message.id) == null)
            {
                return ErrorCode.IdNotExist;
            }

            return messageDAL.Delete(Message) ? ErrorCode.Success : ErrorCode.DataAccessException;
        }

        /// <summary>
        /// 批量删除 Message
        /// </summary>
        /// <param name="MessageList"></param>
        /// <returns></returns>
        public int BatchDeleteMessage(List<object> MessageList)
        {
            try
            {
                return messageDAL.BatchDeleteEntity(MessageList);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 通过编号获取Message（Message的编号是唯一的）
        /// </summary>
        /// <param name="code">Message编号</param>
        /// <returns></returns>
        public Message GetMessageByCode(int code)
        {
            string strsql = " from Message m where m.code=:code ";
            Hashtable ht = new Hashtable();
            ht.Add("code", code);
            // FirstOrDefault means that if two messages shared a code, the first one returned is
            // used and no exception is raised; no match gives null.
            return messageDAL.GetEntities(strsql, ht).FirstOrDefault();
        }

        //根据ID获取Message
        public Message GetMessage(int id)
        {
            return messageDAL.GetEntity(id);
        }

        /// <summary>
        /// 判断是否存在编号的
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool IsMessageCodeExist(int code)
        {
            return GetMessageByCode(code) != null;
        }

        public int GetMaxCode()
        {
            // Takes the maximum over every message code and returns it through the DAL's
            // CreateQuery as an int.
            string strsql = " select Max(m.code) from Message m ";
            return messageDAL.CreateQuery(strsql, 1);
        }

        public List<Message> GetMessageByZone(int zone_id)
        {
            // m.zone.id navigates the zone association inside HQL, so no explicit join has to be
            // written.
            string strsql = "from Message m where m.zone.id=:zone_id";
            Hashtable ht = new Hashtable();
            ht.Add("zone_id", zone_id);
            return new List<Message>(messageDAL.GetEntities(strsql, ht));
        }

        /// <summary>
        /// 根据终端中间层消息ID获取Message
        /// </summary>
        /// <param name="middleware_id"></param>
        /// <returns></returns>
        public Message GetMessageByMiddlewareID(long middleware_id)
        {
            string strsql = "from Message m where m.middle_message_id=:middleware_id";
            Hashtable ht = new Hashtable();
            ht.Add("middleware_id", middleware_id);
            // As in GetMessageByCode, a repeated middleware id yields the first match rather than
            // an error, and no match yields null.
            return messageDAL.GetEntities(strsql, ht).FirstOrDefault();
        }

        /// <summary>
        /// 判断是否存在中间层消息ID的
        /// </summary>
        /// <param name="middleware_id"></param>
        /// <returns></returns>
        public bool IsMiddlewareIDExist(long middleware_id)
        {
            return GetMessageByMiddlewareID(middleware_id) != null;
        }
        /// <summary>
        /// 根据过滤条件获取符合条件的消息列表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public List<Message> GetMessageByFilter(string filter)
        {
            // filter is appended directly after the alias b with no separator, so it must begin
            // with a space and carry its own where clause. For example, " where b.employee.id=5"
            // yields "... m.msgEntityList b where b.employee.id=5 order by m.code". An empty
            // filter returns every message, ordered by code.
            string strsql = "select distinct m from Message m left join fetch m.msgEntityList b" + filter + " order by m.code";
            return new List<Message>(messageDAL.GetEntities(strsql, null));
        }

        /// <summary>
        /// 根据员工ID获取短信列表
        /// </summary>
        /// <param name="emp_id"></param>
        /// <returns></returns>
        public List<Message> GetMessageByEmp(int emp_id)
        {
            // This joins through m.employee, a different association from msgEntityList, so the
            // match is on the message's own employee reference rather than on its Message2Entity
            // links.
            string strsql = "select distinct m from Message m left join fetch m.employee b where b.id=:emp_id";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id", emp_id);
            return new List<Message>(messageDAL.GetEntities(strsql, ht));
        }
        /// <summary>
        /// 批量删除短信和中间表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool DeleteMessages(string ids)
        {
            bool del_flag = false;
            // The pattern accepts only comma-separated digit groups with optional whitespace, so
            // the list can be placed straight into the IN clauses below. For example, "3, 7,12"
            // passes, while "", "3,,7" and "3;7" fail. Null or a failed match returns false
            // without touching the database.
            if (ids == null || !Regex.IsMatch(ids, @"^\s*\d+(\s*,\s*\d+)*\s*$"))
            {
                return del_flag;
            }
            // Link rows in message2zone and message2entity are removed first, so none remain
            // pointing at messages deleted in the last step. The affected counts of these two
            // deletes are ignored.
            string strsql = string.Format(" delete from message2zone where message_id in({0})", ids);
                    messageDAL.CreateSQLQuery(strsql, null);

             strsql = string.Format(" delete from message2entity where message_id in({0})", ids);
                    messageDAL.CreateSQLQuery(strsql, null);
            strsql = string.Format(" delete from message where id in({0})", ids);
                      // Only the final delete decides the result: it is true when at least one
                      // message row was removed, even if some of the listed ids did not exist.
                      del_flag =  messageDAL.CreateSQLQuery(strsql, null)>0;
             return del_flag;
        }
        /// <summary>
        /// 获取短信和关联表Entity信息
        /// </summary>
        /// <param name="middlewareID"></param>
        /// <returns></returns>
        public Message GetMsgWithEntityByMiddleID(long middlewareID)
        {
            // The collection fetch join repeats the message once per linked entity, so distinct is
            // needed before SingleOrDefault. Two messages sharing the middleware id still make
            // SingleOrDefault throw InvalidOperationException.
            string strsql = "select distinct m from Message m left join fetch m.msgEntityList b where m.middle_message_id=:middlewareID";
            Hashtable ht = new Hashtable();
            ht.Add("middlewareID",middlewareID);
            return messageDAL.GetEntities(strsql, ht).SingleOrDefault();
        }
        /// <summary>
        /// 获取短信和关联表Entity信息
        /// </summary>
        /// <param name="zone_id"></param>
        /// <returns></returns>
        public List<Message> GetMsgWithEntityByZone(int zone_id)
        {
            // distinct removes the repetition caused by fetching msgEntityList, so a message with
            // three links appears once, with all three links loaded.
            string strsql = "select distinct a from Message a left join fetch a.msgEntityList where a.zone.id=:zone_id";
            Hashtable ht = new Hashtable();
            ht.Add("zone_id", zone_id);
            var msg = messageDAL.GetEntities(strsql, ht);
            return new List<Message>(msg);
        }
    }
}
