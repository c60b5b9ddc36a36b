/*
 * Manages access-control groups for the business layer by turning each request into queries and
 * writes on one ACGroupDAL created in the constructor. Reads build entity queries with named
 * parameters passed in a Hashtable, while the terminal-wide delete and the usage check run
 * table-level statements through the same DAL. Create, update and delete first look the group up
 * and map the outcome to an ErrorCode. Create checks for a clash on group number plus terminal,
 * whereas update and delete check the entity id. HasUsed reports whether unlock combinations or
 * user privileges still refer to a group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using VALLATO.Entities;
using VALLATO.DAL;

using VALLATO.Entities.Access;
using VALLATO.Global.Core;
using VALLATO.DAL.Access;


namespace VALLATO.BLL.Access
{
    /// <summary>
    /// BLL for Access group
    /// </summary>
    public class ACGroupBLL
    {

        /// <summary>
        /// Single DAL instance used by every method, created once per ACGroupBLL in the
        /// constructor.
        /// </summary>
        private ACGroupDAL acGroupDAL;

        /// <summary>
        /// Constructor 
        /// </summary>
        public ACGroupBLL()
        {
            this.acGroupDAL = new ACGroupDAL();
        }

        /// <summary>
        /// Get all AC group
        /// </summary>
        /// <returns></returns>
        public List<ACGroup> GetAllACGroup()
        {
            // Results are sorted by the group number acgroup_id, not by the entity id; null is
            // passed because the query has no named parameters.
            string hql = " from ACGroup g order by g.acgroup_id";
            return new List<ACGroup>(acGroupDAL.GetEntities(hql, null));
        }

        /// <summary>
        /// Get  AC group lsit by specified terminal
        /// </summary>
        /// <returns></returns>
        public List<ACGroup> GetACGroupByTerminal(int terminal_id)
        {
            // The Hashtable key terminal_id must match the :terminal_id placeholder; the filter
            // goes through the terminal association's id.
            string hql = " from ACGroup g where g.terminal.id=:terminal_id order by g.acgroup_id ";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("terminal_id", terminal_id);
            return new List<ACGroup>(acGroupDAL.GetEntities(hql, hashtable));
        }

        /// <summary>
        /// Delete the terminal's AC group
        /// </summary>
        /// <param name="terminal_id"></param>
        /// <returns></returns>
        public int DeleteTerminalACGroup(string terminal_ids)
        {
            // A null or empty list returns 0 without touching the database.
            if (string.IsNullOrEmpty(terminal_ids)) return 0;
            // Any character other than a digit, comma or space rejects the whole input with 0, so
            // only numeric lists are formatted into the statement text below.
            if (terminal_ids.Any(c => (c < '0' || c > '9') && c != ',' && c != ' ')) return 0;
            // Appending -1 completes a list that ends in a comma: "3,7," becomes "3,7,-1", giving
            // in(3,7,-1).
            terminal_ids += "-1"; 
            // Table and column names are used here, not entity names, because this runs through
            // CreateSQLQuery as a direct SQL statement; the method returns whatever count that
            // call reports.
            string hql = string.Format(" delete from ac_group where terminal_id in({0})", terminal_ids);
            return acGroupDAL.CreateSQLQuery(hql, null);
        }
        
        /// <summary>
        /// Create group
        /// </summary>
        /// <param name="acGroup"></param>
        /// <returns></returns>
        public ErrorCode CreateACGroup(ACGroup acGroup)
        {
            // A group with no terminal cannot be checked for duplicates, so it is refused with
            // ERROR_SERVER_ERROR.
            if (acGroup.terminal == null) return ErrorCode.ERROR_SERVER_ERROR;

            // Uniqueness is the group number within one terminal: group 5 on terminal 2 and group
            // 5 on terminal 3 can both exist, but a second group 5 on terminal 2 returns
            // ERROR_PATH_EXIST.
            if (GetACGroupByID(acGroup.acgroup_id, acGroup.terminal.id) != null)
            {
                return ErrorCode.ERROR_PATH_EXIST;
            }
            try 
            {
                // A null result or any exception from Create is reported as ERROR_SERVER_ERROR
                // rather than thrown.
                object result = acGroupDAL.Create(acGroup);
                return result != null ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
            }
            catch 
            {
                return ErrorCode.ERROR_SERVER_ERROR;
            }
        } 

        /// <summary>
        /// Batch create AC groups
        /// </summary>
        /// <param name="acGroupList"></param>
        /// <returns></returns>
        public bool BatchCreateACGroup(List<Object> acGroupList)
        {
            try
            {
                // The list is untyped and goes straight to the DAL; any exception becomes false.
                return acGroupDAL.BatchAddEntity(acGroupList);
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// Update group
        /// </summary>
        /// <param name="ACGroup"></param>
        /// <returns></returns>
        public ErrorCode UpdateACGroup(ACGroup acGroup)
        {
			if (acGroup == null)
                return Global.Core.ErrorCode.ERROR_SERVER_ERROR;
				
            // Existence is checked by entity id, unlike create, which checks group number and
            // terminal.
            if (GetACGroupByID(acGroup.id) == null)
            {
                return ErrorCode.ERROR_ID_NOT_FOUND;
            }
            return acGroupDAL.Update(acGroup) ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
        }

        /// <summary>
        /// Delete group
        /// </summary>
        /// <param name="ACGroup"></param>
        /// <returns></returns>
        public ErrorCode DeleteACGroup(ACGroup acGroup)
        {
            if (GetACGroupByID(acGroup.id) == null)
            {
                return ErrorCode.ERROR_ID_NOT_FOUND;
            }
            return acGroupDAL.Delete(acGroup) ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
        }
        /// <summary>
        /// Looks a group up by group number and terminal id; FirstOrDefault yields null when no row
        /// matches.
        /// </summary>
        private ACGroup GetACGroupByID(int group_id, int terminal_id)
        {
            string hql = " from ACGroup g where g.acgroup_id=:group_id and g.terminal.id=:terminal_id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("group_id", group_id);
            hashtable.Add("terminal_id", terminal_id);
            return acGroupDAL.GetEntities(hql, hashtable).FirstOrDefault();
           
        } 
        /// <summary>
            /// Get group by ID.
            /// </summary>
            /// <param name="ACGroupID"></param>
            /// <returns></returns>
        public ACGroup GetACGroupByID(int id)
        {
            // Loads by entity key; a null result is what update and delete treat as
            // ERROR_ID_NOT_FOUND.
            return acGroupDAL.GetEntity(id);
            
        }
        /// <summary>
        /// 检查该组是否已使用
        /// </summary>
        /// <param name="group_id"></param>
        /// <returns></returns>
        public bool HasUsed(int group_id)
        {
            bool used = false;
            Hashtable hashtable = new Hashtable();
            // All five group columns of ac_unlockComb are matched against one parameter in a
            // single count; any match marks the group as in use.
            string hql = " select count(id) from ac_unlockComb where acgroup1=:group or acgroup2=:group or acgroup3=:group or acgroup4=:group or acgroup5=:group ";
            hashtable.Add("group", group_id);
            used = acGroupDAL.CreateResultSQLQuery(hql, hashtable) > 0;
            // Cleared because Hashtable.Add throws on a duplicate key and the next query reuses
            // the name group.
            hashtable.Clear();
            // The privilege table is only queried when no unlock combination refers to the group.
            if (!used)
            {
                hql = " select count(id) from ac_userPrivilege where acgroup_id=:group ";
                hashtable.Add("group", group_id);
                used = acGroupDAL.CreateResultSQLQuery(hql, hashtable) > 0;
            }

            return used;
        }

        public List<ACGroup> GetMainFields()
        {
            // Returns the same list, in the same order, as GetAllACGroup.
            return GetAllACGroup();
        }
    }

}
