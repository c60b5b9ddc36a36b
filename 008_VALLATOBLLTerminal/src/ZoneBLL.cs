/*
 * Business layer for zones on top of a ZoneDAL. It reads zones through HQL queries whose named
 * parameters are held in a Hashtable, and it writes them through the DAL's single and batch
 * create, update and delete calls. Single-zone writes first check for a duplicate code or a
 * missing id and report the outcome as an ErrorCode, while the batch calls turn an exception into
 * false or 0. Deleting a zone removes its messages before the zone, and the reset routine uses raw
 * SQL to clear the employee and terminal link tables before the zone table.
 */
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL.Terminal;
using System.Collections;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.DAL.Base;

namespace VALLATO.BLL.Terminal
{
   /// <summary>
   ///  区域业务类
   /// </summary>
   public class ZoneBLL 
   {
       #region 数据成员
       private ZoneDAL zoneDAL;
       private Message2EntityBLL message2EntityBLL;
       #endregion
       #region 构造方法
       public ZoneBLL()
       {
           zoneDAL = new ZoneDAL();
           message2EntityBLL = new Message2EntityBLL();

       }
       #endregion

       public List<Zone> GetMainFields()
       {
           return GetAllZone();
       }
       #region 接口实现

       /// <summary>
       /// 获取所有的区域集合
       /// </summary>
       /// <returns></returns>
       public List<Zone> GetAllZone()
       {
         // Ordering by zone_code gives callers a list sorted by code; GetMainFields returns this
         // same list.
         string hql=" from Zone z order by z.zone_code" ;

          return  new List<Zone>( zoneDAL.GetEntities(hql,null));
       }

     



       /// <summary>
       /// Returns areaCode_is_exist when a zone already has this code, Success when Create returns
       /// non-null, and Failed when it returns null or throws; the code check runs before the try,
       /// so only exceptions from Create are mapped to Failed.
       /// </summary>
       public ErrorCode CreateZone(Zone zone)
       {
           //判断区域编码是否已经存在
           if (IsZoneCodeExist(zone.zone_code))
           {
               return ErrorCode.areaCode_is_exist;
           }
           try
           {
               object result = zoneDAL.Create(zone);
               return result != null ? ErrorCode.Success : ErrorCode.Failed;
           }
           catch
           {
               return ErrorCode.Failed;
           }
       }

       /// <summary>
       /// Passes the list straight to the DAL; an exception is reported as false, the same as a
       /// failed batch.
       /// </summary>
       public bool BatchCreateZone(List<object> zoneList)
       {
           try
           {
               return zoneDAL.BatchAddEntity(zoneList);
           }
           catch
           {
               return false;
           }
       }

       /// <summary>
       /// Looks the zone up by id first and returns NullObject if none is found; unlike the batch
       /// update, exceptions from Update are not caught here.
       /// </summary>
       public ErrorCode UpdateZone(Zone zone)
       {
           //检查记录是否存在
           if (GetZoneByID(zone.id) == null)
           {
               return ErrorCode.NullObject;
           }
           //更新
           return zoneDAL.Update(zone) ? ErrorCode.Success : ErrorCode.Failed;
       }
       public bool BatchUpdateZone(List<object> zoneList)
       {
           try
           {
               return zoneDAL.BatchUpdateEntity(zoneList);
           }
           catch
           {
               return false;
           }
       }

       public ErrorCode DeleteZone(Zone zone)
       {
        MessageBLL 	messageBLL=new MessageBLL();
           //检查记录是否存在
           if (GetZoneByID(zone.id) == null)
           {
               return ErrorCode.NullObject;
           }
           //先级联删除通信信息
           List<Message> messageList = messageBLL.GetMessageByZone(zone.id);
           // The batch delete takes a List<object>, so the typed Message list is copied item by
           // item; an empty list is still passed on.
           List<object> list=new List<object>();
           foreach (Message message in messageList)
           {
               list.Add(message);
           }
           // The result of the message delete is not checked; the zone delete below runs
           // regardless and alone decides the returned code.
           zoneDAL.BatchDeleteEntity(list);
           //删除区域
           return zoneDAL.Delete(zone) ? ErrorCode.Success : ErrorCode.Failed;
       }

       /// <summary>
       /// Returns the DAL's int result, or 0 when an exception is thrown, so a 0 may come from the
       /// DAL or from a caught exception.
       /// </summary>
       public int BatchDeleteZone(List<object> zoneList)
       {
           try
           {
               return zoneDAL.BatchDeleteEntity(zoneList);
           }
           catch
           {
               return 0;
           }
         
       }
       /// <summary>
       /// 根据区域编码获取区域实体
       /// </summary>
       /// <param name="code"></param>
       /// <returns></returns>
       public Zone GetZoneByCode(int code)
       {
           string hql = "from Zone z where z.zone_code=:code";
           Hashtable cdt = new Hashtable();
           cdt.Add("code", code);
           // SingleOrDefault returns null when no zone has this code and throws if more than one
           // does, so codes are treated as unique.
           return zoneDAL.GetEntities(hql, cdt).SingleOrDefault();
       }
       public Zone GetZoneByID(int id)
       {
           return zoneDAL.GetEntity(id);
       }

       public Zone GetZoneAndTerminaByID(int id)
       {
           // The fetch join loads the terminal collection in the same query. Because the join
           // yields one row per terminal, distinct collapses those rows into one zone, and
           // FirstOrDefault returns null when the id is unknown.
           string hql = " select distinct z from Zone z left join fetch z.terminalList b where z.id=:id ";
           Hashtable cdt=new Hashtable();
           cdt.Add("id",id);
           return zoneDAL.GetEntities(hql, cdt).FirstOrDefault();
       }

       public List<Zone> GetZoneByEmp(int emp_id)
       {
           // Filtering on the joined employee returns only zones linked to emp_id; distinct
           // removes the duplicate rows the join produces.
           string hql = " select distinct z from Zone z left join fetch z.employeeList e where e.id=:emp_id ";
           Hashtable cdt = new Hashtable();
           cdt.Add("emp_id", emp_id);
           return new List<Zone>( zoneDAL.GetEntities(hql, cdt));
       } 

       /// <summary>
       /// 得到已知区域集合
       /// </summary>
       /// <returns></returns>
       public List<Zone> GetKnownZone()
       {
           // Known zones are those whose zoneID is not 0.
           string hql = "from Zone a where a.zoneID!=0 ";
           return new List<Zone>( zoneDAL.GetEntities(hql,null));
       }

       public Zone GetZoneByClientID(long clientID)
       {
           // Like the code and name lookups, this expects at most one match, since SingleOrDefault
           // throws on two or more.
           string hql = "from Zone z where z.clientID=:clientID";
           Hashtable cdt = new Hashtable();
           cdt.Add("clientID", clientID);
           return zoneDAL.GetEntities(hql, cdt).SingleOrDefault();
       }
       /// <summary>
       /// 获取区域
       /// </summary>
       /// <param name="zoneID"></param>
       /// <returns></returns>
       public Zone GetZoneByZoneID(long zoneID)
       {
           string hql = "from Zone z where z.zoneID=:zoneID";
           Hashtable cdt = new Hashtable();
           cdt.Add("zoneID", zoneID);
           return zoneDAL.GetEntities(hql, cdt).SingleOrDefault();
       }

       /// <summary>
       /// 获取默认区域
       /// </summary>
       /// <returns></returns>
       public Zone GetDefaultZone()
       {
           // Several zones with defaultZone=1 do not cause an error here: FirstOrDefault takes the
           // first one, or returns null if there are none.
           string hql = "from Zone z where z.defaultZone=1 ";
           return zoneDAL.GetEntities(hql, null).FirstOrDefault();
       }

       /// <summary>
       /// 根据区域名称获取区域
       /// </summary>
       /// <param name="zoneName"></param>
       /// <returns></returns>
       public Zone GetZoneByName(string zoneName)
       {
           string hql = "from Zone z where z.zoneName=:zoneName";
           Hashtable cdt = new Hashtable();
           cdt.Add("zoneName", zoneName);
           return  zoneDAL.GetEntities(hql, cdt).SingleOrDefault();
       }

       /// <summary>
       /// 根据终端获取区域
       /// </summary>
       /// <param name="terminal_id"></param>
       /// <returns></returns>
       public Zone GetZoneByTerminal(int terminal_id)
       {
           string hql = " select distinct z from Zone z left join fetch z.terminalList b where b.id=:terminal_id ";
           Hashtable cdt = new Hashtable();
           cdt.Add("terminal_id", terminal_id);

           return zoneDAL.GetEntities(hql, cdt).FirstOrDefault();
       }

       /// <summary>
       /// 获取区域所对应的选在终端
       /// </summary>
       /// <returns></returns>
       public List<Zone> GetZoneTerminalList()
       {
           // Every zone is returned with its terminals loaded, including zones that have no
           // terminals, because the join is a left join.
           string hql = " select distinct z from Zone z left join fetch z.terminalList b";
           return new List<Zone>( zoneDAL.GetEntities(hql,null));
       }

       /// <summary>
       /// 获取指定功能模块的区域
       /// </summary>
       /// <param name="message_id"></param>
       /// <returns></returns>
       public List<Zone> GetZoneByMessage(int message_id)
       {
           // Reads the first Message2Entity row for the message. If that row names an employee,
           // the result is the zones linked to that employee; otherwise it is the zones linked
           // directly to the message through messageList. For example, a row for message 7 with
           // employee 12 yields the zones of employee 12.
           string hql = "from Message2Entity m where m.message.id=:message_id";
           Message2EntityDAL db = new Message2EntityDAL();
           Hashtable messageCdt = new Hashtable();
           messageCdt.Add("message_id", message_id);
           Message2Entity m2Entity = db.GetEntities(hql, messageCdt).FirstOrDefault();
           Hashtable cdt=new Hashtable();
           if (m2Entity == null || m2Entity.employee == null)
           {
               hql=" select distinct z from Zone z left join fetch z.messageList b where b.id=:message_id ";
               cdt.Add("message_id",message_id);

           }
           else
           {
               hql = " select distinct z from Zone z left join fetch z.employeeList b where b.id=:employee_id ";
               cdt.Add("employee_id", m2Entity.employee.id);
           }
           return new List<Zone>(zoneDAL.GetEntities(hql, cdt));
       }
        public List<Zone> GetZoneListByEmployee(int employee_id)
       {
           string hql = " select distinct z from Zone z left join fetch z.employeeList b where b.id=:employee_id ";
               Hashtable cdt = new Hashtable();
               cdt.Add("employee_id", employee_id);
           return new List<Zone>( zoneDAL.GetEntities(hql, cdt));
       }

       /// <summary>
       /// 判断区域编码是否存在
       /// </summary>
       /// <param name="zone_code"></param>
       /// <returns></returns>
       public bool IsZoneCodeExist(int zone_code)
       {
           // A zone found by GetZoneByCode means the code is taken.
           return GetZoneByCode(zone_code)==null?false:true;
       }

       /// <summary>
       /// 获取区域最大的编码
       /// </summary>
       /// <returns></returns>
       public int GetMaxCode()
       {
           string hql = " select Max(z.zone_code) from Zone z ";
           // Returns the DAL's integer result for the highest zone_code; the second argument is
           // passed through as given.
           return zoneDAL.CreateQuery(hql,1);
       }
       /// <summary>
       /// 重置区域信息
       /// </summary>
       public void ResetZoneTB()
       {
       // Link rows in att_employee_zone and att_terminal_zone are removed first, so none are left
       // referring to the zones deleted below; the att_zone row with id 1 is kept.
       string hql;
           hql = " delete from att_employee_zone";
           zoneDAL.CreateSQLQuery(hql, null);
           hql = " delete from att_terminal_zone";
           zoneDAL.CreateSQLQuery(hql, null);
           hql = " delete from att_zone where id!=1";
           zoneDAL.CreateSQLQuery(hql, null);
       }

       /// <summary>
       /// 判断区域编码是否已经存在
       /// </summary>
       /// <param name="code"></param>
       /// <param name="zone_id"></param>
       /// <returns></returns>
       public bool CodeExist(string code,int zone_id)
       {
           // Excluding zone_id lets a zone being edited keep its own code: if zone 5 has code 3,
           // CodeExist("3", 5) is false unless some other zone also has code 3.
           string hql = "from Zone where zone_code=:code and id!=:zone_id";
           Hashtable cdt = new Hashtable();
           cdt.Add("code", code);
           cdt.Add("zone_id", zone_id);
           return zoneDAL.GetEntities(hql, cdt).Count>0;
       }
       /// <summary>
       /// 判断区域名称是否已经存在
       /// </summary>
       /// <param name="name"></param>
       /// <param name="zone_id"></param>
       /// <returns></returns>
       public bool NameExist(string name, int zone_id)
       {
           // Same self-exclusion as CodeExist, applied to zoneName.
           string hql = "from Zone where zoneName=:name and id!=:zone_id";
           Hashtable cdt = new Hashtable();
           cdt.Add("name", name);
           cdt.Add("zone_id", zone_id);
           return zoneDAL.GetEntities(hql, cdt).Count > 0;
       }

       /// <summary>
       /// Runs the given SQL unchanged through CreateSQLQuery and returns its integer result.
       /// </summary>
       public int ExceqSQL(string sql)
       {
           return zoneDAL.CreateSQLQuery(sql, null);
       }
       #endregion
   }
}
