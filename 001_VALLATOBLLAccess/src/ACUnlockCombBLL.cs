/*
 * Manages unlock combinations for access terminals through one ACUnlockCombDAL. Entity queries
 * list all combinations or those of one terminal, a table-level delete removes them for a list of
 * terminal ids, and single or batch writes add or change them. On create, a combination must be
 * unique by its unlockComb_id within a terminal, but update, delete and the public lookup use the
 * entity id. Single writes report an ErrorCode, batch create returns the DAL's boolean and the
 * terminal delete returns a count.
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
    /// BLL for Access unlock combination
    /// </summary>
    public class ACUnlockCombBLL
    {

        private ACUnlockCombDAL acUnlockCombDAL;

        /// <summary>
        /// Constructor 
        /// </summary>
        public ACUnlockCombBLL()
        {
            this.acUnlockCombDAL = new ACUnlockCombDAL();
        }

        /// <summary>
        /// Get all AC UnlockComb
        /// </summary>
        /// <returns></returns>
        public List<ACUnlockComb> GetAllACUnlockComb()
        {
            // Sorted by the combination number unlockComb_id across all terminals.
            string hql = " from ACUnlockComb g order by g.unlockComb_id";
            return new List<ACUnlockComb>(acUnlockCombDAL.GetEntities(hql, null));
        }
        /// <summary>
        /// Get AC unlock comb list by specified terminal
        /// </summary>
        /// <param name="terminal_id"></param>
        /// <returns></returns>
        public List<ACUnlockComb> GetACUnlockCombsByTerminal(int terminal_id)
        {
            // Only rows whose terminal association has this id, in combination-number order.
            string hql = " from ACUnlockComb g where g.terminal.id=:terminal_id order by g.unlockComb_id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("terminal_id", terminal_id);
            return new List<ACUnlockComb>(acUnlockCombDAL.GetEntities(hql, hashtable));
        }
        /// <summary>
        /// Delete the terminal's AC unlock comb
        /// </summary>
        /// <param name="terminal_id"></param>
        /// <returns></returns>
        public int DeleteTerminalACUnlockCombs(string terminal_ids)
        {
            // Null or empty input returns 0 with no query.
            if (string.IsNullOrEmpty(terminal_ids)) return 0;
            // Input with any character besides digits, commas and spaces is refused with 0, which
            // keeps the formatted statement to numeric ids.
            if (terminal_ids.Any(c => (c < '0' || c > '9') && c != ',' && c != ' ')) return 0;
            // The trailing -1 completes a list ending in a comma: "4," becomes in(4,-1).
            terminal_ids += "-1";
            // Uses the ac_unlockComb table and terminal_id column directly, since this is a SQL
            // statement rather than an entity query.
            string hql = string.Format(" delete from ac_unlockComb where terminal_id in({0})", terminal_ids);
            return acUnlockCombDAL.CreateSQLQuery(hql, null);
        }

        /// <summary>
        /// Create unlockComb
        /// </summary>
        /// <param name="acUnlockComb"></param>
        /// <returns></returns>
        public ErrorCode CreateACUnlockComb(ACUnlockComb acUnlockComb)
        {
            // Without a terminal the duplicate check cannot run, so ERROR_SERVER_ERROR is
            // returned.
            if (acUnlockComb.terminal == null) return ErrorCode.ERROR_SERVER_ERROR;

            // Combination 2 may exist on several terminals; a second combination 2 on the same
            // terminal gives ERROR_PATH_EXIST.
            if (GetACUnlockCombByID(acUnlockComb.unlockComb_id, acUnlockComb.terminal.id) != null)
            {
                return ErrorCode.ERROR_PATH_EXIST;
            }
            try 
            {
                object result = acUnlockCombDAL.Create(acUnlockComb);
                return result != null ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
            }
            catch 
            {
                return ErrorCode.ERROR_SERVER_ERROR;
            }
        }

        /// <summary>
        /// Batch create AC unlock combs
        /// </summary>
        /// <param name="objList"></param>
        /// <returns></returns>
        public bool BatchCreateACUnlockComb(List<Object> objList)
        {
            // A null list returns false; exceptions from BatchAddEntity are not caught here and
            // reach the caller.
            if (objList == null) return false;

            return acUnlockCombDAL.BatchAddEntity(objList);
        }

        /// <summary>
        /// Update unlockComb
        /// </summary>
        /// <param name="ACUnlockComb"></param>
        /// <returns></returns>
        public ErrorCode UpdateACUnlockComb(ACUnlockComb acUnlockComb)
        {
            // Looked up by entity id, not by combination number and terminal.
            if (GetACUnlockCombByID(acUnlockComb.id) == null)
            {
                return ErrorCode.ERROR_ID_NOT_FOUND;
            }
            return acUnlockCombDAL.Update(acUnlockComb) ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
        }

        /// <summary>
        /// Delete unlockComb
        /// </summary>
        /// <param name="ACUnlockComb"></param>
        /// <returns></returns>
        public ErrorCode DeleteACUnlockComb(ACUnlockComb acUnlockComb)
        {
            if (GetACUnlockCombByID(acUnlockComb.id) == null)
            {
                return ErrorCode.ERROR_ID_NOT_FOUND;
            }
            return acUnlockCombDAL.Delete(acUnlockComb) ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
        }
        /// <summary>
        /// Private overload used only by create; FirstOrDefault returns null when nothing matches.
        /// </summary>
        private ACUnlockComb GetACUnlockCombByID(int acUnlockComb_id, int terminal_id)
        {
            string hql = " from ACUnlockComb u where u.unlockComb_id=:unlockComb_id and u.terminal.id=:terminal_id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("unlockComb_id", acUnlockComb_id);
            hashtable.Add("terminal_id", terminal_id);
            return acUnlockCombDAL.GetEntities(hql, hashtable).FirstOrDefault();

        } 
        /// <summary>
            /// Get unlockComb by ID.
            /// </summary>
            /// <param name="ACUnlockCombID"></param>
            /// <returns></returns>
        public ACUnlockComb GetACUnlockCombByID(int acUnlockComb_id)
        {
            // Loads by entity key; a null result drives the ERROR_ID_NOT_FOUND outcome in update
            // and delete.
            return acUnlockCombDAL.GetEntity(acUnlockComb_id);
            
        }

        public List<ACUnlockComb> GetMainFields()
        {
            return GetAllACUnlockComb();
        }
    }
}
