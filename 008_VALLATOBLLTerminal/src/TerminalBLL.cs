/*
 * Business layer for terminals (attendance points). Each TerminalBLL holds one TerminalDAL.
 * Lookups mostly run HQL strings with Hashtable parameters, while bulk deletes and field updates
 * run raw SQL through CreateSQLQuery. Each create, update and delete first writes through the DAL,
 * then hands a new TerminalPushqueue the entity or list, the CRUD kind, the needpush flag and the
 * success of the write, so the queue hears about failed writes too. Deleting by list or by
 * category clears rows in the linked tables before the terminal rows. The write methods other than
 * DeleteTerminal and DeleteTerminalByType catch exceptions and turn them into UNKNOW_ERROR, false
 * or 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.Entities.Terminals;
using VALLATO.DAL.Terminal;
using VALLATO.Global.Core;
using System.Collections;
using VALLATO.BLL.HR;
using VALLATO.BLL.WDMS;
using VALLATO.DAL.Base;
using VALLATO.Log;

namespace VALLATO.BLL.Terminal
{
    public class TerminalBLL
    {
        /// <summary>
        /// One DAL instance, created with the TerminalBLL and shared by every method except
        /// GetTermminalsByIds, which opens its own session.
        /// </summary>
        TerminalDAL terminalDAL;
        public TerminalBLL()
        {
            terminalDAL = new TerminalDAL();
        }
        
        /// <summary>
        /// The filter argument is not read, so every call returns the full list from
        /// GetAllTerminal, ordered by id.
        /// </summary>
        public List<Entities.Terminals.Terminal> GetMainFields(string filter="")
        {
            return GetAllTerminal();
        }

        /// <summary>
        /// 获取所有的考勤点列表
        /// </summary>
        /// <returns></returns>
        public List<Entities.Terminals.Terminal> GetAllTerminal()
        {
            // HQL over the Terminal entity with no parameters; the ordering by id gives callers a
            // stable sequence, and the DAL result is wrapped in a new List.
            string sqlstr = " from Terminal t order by t.id ";
            return new List<Entities.Terminals.Terminal>(terminalDAL.GetEntities(sqlstr, null));
        }

        /// <summary>
        /// 创建一个考勤点
        /// </summary>
        /// <param name="terminal"></param>
        /// <returns></returns>
        public ErrorCode CreateTerminal(Entities.Terminals.Terminal terminal,bool needpush=true)
        {
            try
            {
                // A non-null return from Create counts as success; the flag is not checked before
                // queueing, so the push record below is written whether or not the insert worked.
                bool result = (terminalDAL.Create(terminal)!=null);
                
                //插入wdms推送队列

                TerminalPushqueue pushTerminalBll = new TerminalPushqueue();
                // An exception thrown by the queue, even after a successful insert, lands in the
                // catch and reports UNKNOW_ERROR.
                pushTerminalBll.SaveData(terminal, EnumCRUD.add, needpush,result);

                return result ? ErrorCode.SUCCESS : ErrorCode.UNKNOW_ERROR;
                
            }
            catch
            {
                return ErrorCode.UNKNOW_ERROR;
            }
        }

        /// <summary>
        /// 批量创建考勤点
        /// </summary>
        /// <param name="TerminalList"></param>
        /// <returns></returns>
        public bool BatchCreateTerminal(List<Object> TerminalList, bool needPush = true)
        {
            try
            {
                bool result = terminalDAL.BatchAddEntity(TerminalList);
                TerminalPushqueue pushTerminalBll = new TerminalPushqueue();
                // The whole list is queued in one call, together with the single result of the
                // batch insert.
                pushTerminalBll.SaveData(TerminalList, EnumCRUD.add, needPush, result);
                return result;
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// 更新一个考勤点
        /// </summary>
        /// <param name="terminal"></param>
        /// <returns></returns>
        public ErrorCode UpdateTerminal(Entities.Terminals.Terminal Terminal,bool needpush = true)
        {
            try
            {
                // The id is looked up first, so an unknown id returns RECORD_NOT_EXIST without
                // calling Update or queueing anything.
                if (GetTerminalByID(Terminal.id) == null)
                {
                    return ErrorCode.RECORD_NOT_EXIST;
                }
                bool result = terminalDAL.Update(Terminal);
                TerminalPushqueue pushTerminalBll = new TerminalPushqueue();
                pushTerminalBll.SaveData(Terminal, EnumCRUD.update, needpush, result);
                return result ? ErrorCode.SUCCESS : ErrorCode.UNKNOW_ERROR;
            }
            catch
            {
                return ErrorCode.UNKNOW_ERROR;
            }
        }

        /// <summary>
        /// 批量更新一个考勤点
        /// </summary>
        /// <param name="terminal"></param>
        /// <returns></returns>
        public bool BatchUpdateTerminal(List<Object> TerminalList,bool needpush = true)
        {
            try
            {
                bool result = terminalDAL.BatchUpdateEntity(TerminalList);
                TerminalPushqueue pushTerminalBll = new TerminalPushqueue();
                pushTerminalBll.SaveData(TerminalList, EnumCRUD.update, needpush, result);
                return result;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一个考勤点
        /// </summary>
        /// <param name="Terminal"></param>
        /// <returns></returns>
        public ErrorCode DeleteTerminal(Entities.Terminals.Terminal Terminal, bool needpush = true)
        {
            // Unlike the other writes this method has no try/catch, so exceptions from the lookup,
            // Delete or the queue reach the caller. An unknown id returns RECORD_NOT_EXIST before
            // any delete or push.
            if (GetTerminalByID(Terminal.id) == null)
            {
                return ErrorCode.RECORD_NOT_EXIST;
            }
            else
            {
                bool result = terminalDAL.Delete(Terminal);

                TerminalPushqueue pushTerminalBll = new TerminalPushqueue();
                pushTerminalBll.SaveData(Terminal, EnumCRUD.delete, needpush, result);

                return result ? ErrorCode.SUCCESS : ErrorCode.UNKNOW_ERROR;
            }
        }

        /// <summary>
        /// 批量删除考勤点
        /// </summary>
        /// <param name="Terminal"></param>
        /// <returns></returns>
        public int BatchDeleteTerminal(List<Object> TerminalList, bool needpush = true)
        {
            try
            {
                // Seeding with -1 keeps the IN list valid when TerminalList is empty. No items
                // gives "in(-1)", and terminals 3 and 7 give "-1,3,7".
                string IDs = "-1";
                //批量删除明细表。先删除明细表，后台删除主表。
                foreach (Object obj in TerminalList)
                {
                    // An item that is not a Terminal becomes null here and reading its id throws,
                    // so the catch returns 0 before anything is deleted or queued.
                    Entities.Terminals.Terminal terminal = obj as Entities.Terminals.Terminal;
                    IDs = string.Format("{0},{1}", IDs, terminal.id);
                    
                }
               // Calls the private string overload, which runs the SQL statements for every
               // collected id.
               BatchDeleteTerminal(IDs);

                TerminalPushqueue pushTerminalBll = new TerminalPushqueue();
                // The queue is given true without checking the deletes, and the method reports the
                // list's count rather than a count taken from the database.
                pushTerminalBll.SaveData(TerminalList, EnumCRUD.delete, needpush, true);
                return TerminalList.Count;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Takes a comma-separated id string and runs one statement per table: the
        /// ac_userPrivilege, ac_unlockComb and ac_group rows, then events, punches and zones, then
        /// att_terminal. Each is a separate CreateSQLQuery call, so if one throws, the later ones
        /// do not run.
        /// </summary>
        private void BatchDeleteTerminal(string terminalIDs)
        {
             //先删除关联表
            string sqlstr = string.Format(" delete from ac_userPrivilege where terminal_id in({0})", terminalIDs);
            terminalDAL.CreateSQLQuery(sqlstr, null);

           sqlstr = string.Format(" delete from ac_unlockComb where terminal_id in({0})", terminalIDs);
            terminalDAL.CreateSQLQuery(sqlstr, null);

           sqlstr = string.Format(" delete from ac_group where terminal_id in({0})", terminalIDs);
            terminalDAL.CreateSQLQuery(sqlstr, null);

            sqlstr = string.Format(" delete from att_terminal_events where terminal_id in({0})", terminalIDs);
            terminalDAL.CreateSQLQuery(sqlstr, null);

            // Punches are kept: their terminal_id is set to null instead of the rows being
            // removed.
            sqlstr = string.Format(" update att_punches set terminal_id = null where terminal_id in({0})", terminalIDs);
            terminalDAL.CreateSQLQuery(sqlstr, null);

            sqlstr = string.Format(" delete from att_terminal_zone where terminal_id in({0})", terminalIDs);
            terminalDAL.CreateSQLQuery(sqlstr, null);
            //删除主表。
            sqlstr = string.Format(" delete from att_terminal where id in({0})", terminalIDs);
            // The att_terminal rows go last, after every linked table above has been cleared of
            // those ids.
            terminalDAL.CreateSQLQuery(sqlstr, null);
        }

        /// <summary>
        /// 根据考勤点类型删除
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public int DeleteTerminalByType(int type, bool needpush = true)
        {
            // The same Hashtable binds :type for each statement. The linked tables are cleared
            // while the att_terminal rows still exist, because each subquery finds the ids by
            // selecting from att_terminal by terminal_category.
            Hashtable ht = new Hashtable();
            ht.Add("type", type);
            //删除相关表  
            string sqlstr = " update att_punches set terminal_id =null where terminal_id in(select id from att_terminal a where a.terminal_category=:type) ";
            terminalDAL.CreateSQLQuery(sqlstr, ht);

            sqlstr = " delete from ac_userPrivilege where terminal_id in(select id from att_terminal a where a.terminal_category=:type)";
            terminalDAL.CreateSQLQuery(sqlstr, ht);
            sqlstr = " delete from ac_unlockComb where terminal_id in(select id from att_terminal a where a.terminal_category=:type)";
            terminalDAL.CreateSQLQuery(sqlstr, ht);
            sqlstr = " delete from ac_group where terminal_id in(select id from att_terminal a where a.terminal_category=:type)";
            terminalDAL.CreateSQLQuery(sqlstr, ht);
            sqlstr = " delete from att_terminal_events where terminal_id in(select id from att_terminal a where a.terminal_category=:type)";
            terminalDAL.CreateSQLQuery(sqlstr, ht);
            sqlstr = " delete from att_terminal_zone where terminal_id in(select id from att_terminal a where a.terminal_category=:type)";
            terminalDAL.CreateSQLQuery(sqlstr, ht);
            // This statement concatenates type into its text and is run with no parameters. It is
            // only executed at the return, after the queue step.
            sqlstr = " delete from att_terminal where terminal_category=" + type;

            TerminalPushqueue pushTerminalBll = new TerminalPushqueue();
            // The terminal list is fetched only when bWDMSyncData is true. This happens before the
            // final delete runs, so GetTerminalByType still finds the rows to queue.
            if (pushTerminalBll.bWDMSyncData)
            {
                var terminallist = GetTerminalByType(type);
                pushTerminalBll.SaveData(terminallist, EnumCRUD.delete, needpush, true);
            }

            // Returns whatever CreateSQLQuery gives for the att_terminal delete; the results of
            // the linked-table statements above are discarded.
            return terminalDAL.CreateSQLQuery(sqlstr, null);
        }



        /// <summary>
        /// 根据id获取一个考勤点
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Entities.Terminals.Terminal GetTerminalByID(int id)
        {
            // UpdateTerminal and DeleteTerminal treat a null from GetEntity as a missing record.
            return terminalDAL.GetEntity(id);
        }

        /// <summary>
        /// 根据多个id获取考勤点
        /// </summary>
        /// <param name="Ids"></param>
        /// <returns></returns>
        public List<Entities.Terminals.Terminal> GetTermminalsByIds(List<int> Ids)
        {
            List<Entities.Terminals.Terminal> terminals = new List<Entities.Terminals.Terminal>();
            // Opens its own session from SessionManager instead of using the DAL; the using block
            // disposes it after the query.
            using (var session = SessionManager.GetSession())
            {
                try
                {
                    terminals = session.QueryOver<Entities.Terminals.Terminal>().WhereRestrictionOn(p => p.id).IsInG<int>(Ids).List().ToList();
                }
                catch (Exception ex)
                {
                    // Any query error is logged and swallowed, leaving the empty list created
                    // above as the result, so callers cannot tell an error from no matches.
                    LogHelper.Error(ex.Message, ex);
                }
            }

            return terminals;
        }

        /// <summary>
        /// 获取所有的有效设备
        /// </summary>
        /// <returns></returns>
        public List<Entities.Terminals.Terminal> GetAllActiveTerminals(bool isAndriod=false)
        {
            // distinct collapses the repeated root rows a fetch join yields when a terminal has
            // several zones. Only status 1 terminals with isfromWDMS 0 are kept.
            string sqlstr= "select distinct a from Terminal as a left join fetch a.zoneList b  where a.terminal_status=1 and a.isfromWDMS=0";
            // The category split is strict on both sides: false keeps categories below 10 and true
            // keeps those above 10, so a terminal of category 10 is returned by neither.
            if (!isAndriod)
            {
                sqlstr += " and a.terminal_category < 10";
            }
            else
            {
                sqlstr += " and a.terminal_category > 10";
            }
            return new List<Entities.Terminals.Terminal>(terminalDAL.GetEntities(sqlstr,null));
            
        }

        /// <summary>
        /// 根据sn获取一个考勤点
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Entities.Terminals.Terminal GetTerminalBySN(long terminal_sn)
        {
            // Matches the numeric terminal_sn field. FirstOrDefault gives null when nothing
            // matches and the first row when several do.
            string sqlstr = " from Terminal as a where a.terminal_sn =:terminal_sn";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_sn", terminal_sn);
            return terminalDAL.GetEntities(sqlstr, ht).FirstOrDefault(); 
        }

        /// <summary>
        /// Matches terminal_sns rather than terminal_sn; UpdateTerminalSNByIP writes both fields
        /// with the same value.
        /// </summary>
        public Entities.Terminals.Terminal GetTerminalBySN(string  terminal_sn)
        {
            string sqlstr = " from Terminal as a where a.terminal_sns =:terminal_sn";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_sn", terminal_sn);
            return terminalDAL.GetEntities(sqlstr, ht).FirstOrDefault(); 
        }
        /// <summary>
        /// 根据IP获取一个考勤点
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public Entities.Terminals.Terminal GetTerminalByIP(string ip)
        {
            string sqlstr = " from Terminal as a where a.terminal_tcpip =:terminal_tcpip";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_tcpip", ip);
            return terminalDAL.GetEntities(sqlstr, ht).FirstOrDefault(); 
        }
        public Entities.Terminals.Terminal GetTerminalsByName(string terminal_name)
        {
            string sqlstr = " from Terminal as a where a.terminal_name =:terminal_name";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_name", terminal_name);
            return terminalDAL.GetEntities(sqlstr, ht).FirstOrDefault();
        }
        public List<Entities.Terminals.Terminal> GetTerminalByZone(int zone_id)
        {
            // Filtering on b.id keeps only terminals joined to the given zone.
            string sqlstr = " select distinct a from Terminal a left join fetch a.zoneList b where b.id=:zone_id";
            Hashtable ht = new Hashtable();
            ht.Add("zone_id", zone_id);
            return new List<Entities.Terminals.Terminal>(terminalDAL.GetEntities(sqlstr,ht));
        }
        public List<Entities.Terminals.Terminal> GetNoZoneTerminals()
        {
            // With a left join, b is null only for terminals that have no zone at all, so this
            // returns the terminals with an empty zoneList.
            string sqlstr= " select distinct a from Terminal a left join fetch a.zoneList b where b=null";
            return new List<Entities.Terminals.Terminal>(terminalDAL.GetEntities(sqlstr, null));
        }
        /// <summary>
        /// 获取有相应设施的设备
        /// </summary>
        /// <param name="terminal_id"></param>
        /// <returns></returns>
        public Entities.Terminals.Terminal GetTerminalZoneByID(int terminal_id)
        {
            // Returns the terminal with its zones fetched eagerly, or null when no terminal has
            // that id.
            string sqlstr = " select distinct a from Terminal a left join fetch a.zoneList b where a.id=:terminal_id ";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_id",terminal_id);
            return terminalDAL.GetEntities(sqlstr,ht).FirstOrDefault();
        }
        public List<Entities.Terminals.Terminal> GetTerminalByType(int type)
        {
            // DeleteTerminalByType calls this before its final delete to collect the terminals it
            // queues.
            string sqlstr = " select distinct a from Terminal a where a.terminal_category=:type";
            Hashtable ht = new Hashtable();
            ht.Add("type", type);
            return new List<Entities.Terminals.Terminal>(terminalDAL.GetEntities(sqlstr, ht));
        }
        public List<Entities.Terminals.Terminal> GetTerminalByFilter(string filter)
        {
            // filter is appended right after a.zoneList with no space, so it must start with a
            // space and may add an alias and a where clause, e.g. " b where a.terminal_status=1".
            string sqlstr = "select distinct a from Terminal a left join fetch a.zoneList" + filter;
            
            return new List<Entities.Terminals.Terminal>(terminalDAL.GetEntities(sqlstr, null));
        }
        public int GetTerminalCount()
        {
            // Terminals with isfromWDMS equal to 1 are not counted, and by SQL comparison rules
            // neither are those where it is null.
            string sqlstr = " select Count(a.id) from Terminal a where a.isfromWDMS<>1";
            return terminalDAL.CreateQuery(sqlstr, 0);
        }
        /// <summary>
        /// 名称是否存在
        /// </summary>
        /// <returns></returns>
        public bool NameExist(string name,int terminal_id)
        {
            // id!=:terminal_id skips the terminal being edited, so keeping its own name is not a
            // clash; an id that no row has checks against every terminal.
            string sqlstr = " from Terminal where terminal_name=:name and id!=:terminal_id";
            Hashtable ht = new Hashtable();
            ht.Add("name", name);
            ht.Add("terminal_id", terminal_id);
            return terminalDAL.GetEntities(sqlstr, ht).Count>0;
        }
        public bool IPExist(string ip,int terminal_id)
        {
           // Same exclusion by id as NameExist, applied to the IP field.
           string sqlstr= " from Terminal where terminal_tcpip=:ip and id!=:terminal_id";
           Hashtable ht = new Hashtable();
            ht.Add("ip", ip);
            ht.Add("terminal_id", terminal_id);
            return terminalDAL.GetEntities(sqlstr, ht).Count>0;
        }
        public bool SNExist(string sn,int terminal_id)
        {
            // Same exclusion by id, comparing terminal_sn with a string parameter.
            string sqlstr= " from Terminal where terminal_sn=:sn and id!=:terminal_id";
            Hashtable ht = new Hashtable();
            ht.Add("sn",sn);
            ht.Add("terminal_id", terminal_id);
            return terminalDAL.GetEntities(sqlstr, ht).Count>0;
        }
        public bool SNExist(string sn)
        {
            // Checks every terminal, with no row excluded.
            string sqlstr = " from Terminal where terminal_sn=:sn ";
            Hashtable ht = new Hashtable();
            ht.Add("sn", sn);
            return terminalDAL.GetEntities(sqlstr, ht).Count > 0;
        }
        /// <summary>
        /// 获取设备中的模板数量
        /// </summary>
        /// <returns></returns>
        public int GetTempNumberByZone(int flag,int zoneID)
        {
            string sqlstr = "";
            int count=0;
            // In Android mode or with flag 2, counts hr_template rows whose flag equals flag for
            // employees in the zone. Otherwise flag 3 counts zone employees whose card number is
            // neither empty nor '0', flag 1 counts those with a non-empty password, and any other
            // flag leaves sqlstr empty. Example: zone 5 and flag 3 outside Android counts
            // employees linked to zone 5 in att_employee_zone who have such a card number.
            if (GlobaVaribles.IsAndroid || flag==2)
            {
                // zoneID and flag are integers joined into the SQL text; the derived table ez
                // lists the ids of the employees in the zone.
                sqlstr = "select count(t.id) from hr_template as t, (select e.id from hr_employee as e, att_employee_zone as z where e.id=z.employee_id and z.zone_id=" +zoneID+ ") as ez  where t.employee_id=ez.id and t.flag="+flag+"";  
            }
            else
            { 
                if (flag == 3)
                {
                    sqlstr = "select count(e.id) from hr_employee as e, att_employee_zone as z where e.id=z.employee_id and z.zone_id=" + zoneID + " and emp_cardNumber!='' and emp_cardNumber!='0'";  
                }
                else if (flag == 1)
                {
                    sqlstr = "select count(e.id) from hr_employee as e, att_employee_zone as z where e.id=z.employee_id and z.zone_id=" + zoneID + " and emp_pwd!=''";  
                }
                
            }
            // The count is read from the first cell of the first row of the first table and parsed
            // from its string form.
            count = Convert.ToInt32(terminalDAL.ExecuteDataSet(sqlstr,null).Tables[0].Rows[0].ItemArray[0].ToString());
            return count;
        }
        public Entities.Terminals.Terminal GetTerminalStamp(string ip)
        {
            string sqlstr = " from Terminal t where t.terminal_tcpip =:ip ";
            Hashtable ht = new Hashtable();
            ht.Add("ip", ip);
            Entities.Terminals.Terminal terminal = terminalDAL.GetEntities(sqlstr, ht).FirstOrDefault();
            return terminal;
        }
        public void UpdateTerminalSNByIP(string ip, string sn)
        {
            // Writes the same value to terminal_sn and terminal_sns so that both GetTerminalBySN
            // overloads find the terminal; every row with that IP is updated.
            string sqlstr = " update att_terminal set terminal_sn=:sn, terminal_sns=:sn where terminal_tcpip=:ip ";
            Hashtable ht = new Hashtable();
            ht.Add("ip", ip);
            ht.Add("sn", sn);
            terminalDAL.CreateSQLQuery(sqlstr, ht);
               
        }
        public void UpdateTerminalStamp(string sn,string stampType,string Stamp)
        {
            string sqlstr=string.Empty;
            Hashtable ht = new Hashtable();
            // stampType must equal "AttLog" or "Photo" exactly, case included, to choose a column.
            // Any other value leaves sqlstr empty while the parameters are still added.
            if (stampType == "AttLog")
            {
                sqlstr = " update att_terminal set terminal_AttLogStamp=:stamp where terminal_sn=:sn ";
            }
            else if (stampType == "Photo")
            {
                sqlstr = " update att_terminal set terminal_photostamp=:stamp where terminal_sn=:sn ";
            }
            ht.Add("sn", sn);
            ht.Add("stamp", Stamp);
            terminalDAL.CreateSQLQuery(sqlstr, ht);
            
        }
        public void SetTerminalStatus(int terminal_id, int status)
        {
            string sqlstr = string.Empty;
            Hashtable ht = new Hashtable();
            
                // Status 1 is the value GetAllActiveTerminals treats as active.
                sqlstr = " update att_terminal set terminal_status=:status where id=:terminal_id ";
            
            ht.Add("status", status);
            ht.Add("terminal_id", terminal_id);
            terminalDAL.CreateSQLQuery(sqlstr, ht);

        }
        public int GetMaxNumber()
        {
            string sqlstr = " select Max(t.terminal_no) from Terminal t ";
            return terminalDAL.CreateQuery(sqlstr,1);
        }
    }
}
