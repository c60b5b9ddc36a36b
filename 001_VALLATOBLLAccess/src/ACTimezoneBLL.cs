/*
 * Handles access timezones through one ACTimezoneDAL, covering a listing sorted by timezone_id,
 * loading by key, and create, update and delete that report an ErrorCode. All three writes first
 * look the timezone up by timezone_id through GetEntity. That makes timezone_id the key for both
 * the duplicate check and the not-found check. HasUsed counts references from groups, user
 * privileges and holiday settings, and stops at the first table that has one.
 */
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
    /// BLL for Access Timezone
    /// </summary>
    public class ACTimezoneBLL
    {

        private ACTimezoneDAL acTimezoneDAL;

        /// <summary>
        /// Constructor 
        /// </summary>
        public ACTimezoneBLL()
        {
            this.acTimezoneDAL = new ACTimezoneDAL();
        }

        /// <summary>
        /// Get all AC timezone
        /// </summary>
        /// <returns></returns>
        public List<ACTimezone> GetAllACTimezone()
        {
            string hql = " from ACTimezone t order by timezone_id ";
            return new List<ACTimezone>(acTimezoneDAL.GetEntities(hql, null));
        }
       
        
        /// <summary>
        /// Create timezone
        /// </summary>
        /// <param name="acTimezone"></param>
        /// <returns></returns>
        public ErrorCode CreateACTimezone(ACTimezone acTimezone)
        {
            // A null timezone returns ERROR_SERVER_ERROR before any lookup.
            if (acTimezone == null) return ErrorCode.ERROR_SERVER_ERROR;

            // A timezone_id that already loads gives ERROR_PATH_EXIST; otherwise a null result or
            // an exception from Create maps to ERROR_SERVER_ERROR.
            if (IsTimezoneIDExist(acTimezone.timezone_id))
            {
                return ErrorCode.ERROR_PATH_EXIST;
            }

            try 
            {
                object result = acTimezoneDAL.Create(acTimezone);
                return result != null ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
            }
            catch 
            {
                return ErrorCode.ERROR_SERVER_ERROR;
            }
        }

        /// <summary>
        /// Update timezone
        /// </summary>
        /// <param name="acTimezone"></param>
        /// <returns></returns>
        public ErrorCode UpdateACTimezone(ACTimezone acTimezone)
        {
            if (acTimezone == null) return ErrorCode.ERROR_SERVER_ERROR;

            // Looked up by timezone_id through GetEntity; a missing row gives ERROR_ID_NOT_FOUND
            // and Update is never called.
            if (GetACTimezoneByID(acTimezone.timezone_id) == null)
            {
                return ErrorCode.ERROR_ID_NOT_FOUND;
            }

            return acTimezoneDAL.Update(acTimezone) ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
        }

        /// <summary>
        /// Delete timezone
        /// </summary>
        /// <param name="acTimezone"></param>
        /// <returns></returns>
        public ErrorCode DeleteACTimezone(ACTimezone acTimezone)
        {
            // Same not-found rule as update; the DAL's boolean result then picks ERROR_NONE or
            // ERROR_SERVER_ERROR.
            if (GetACTimezoneByID(acTimezone.timezone_id) == null)
            {
                return ErrorCode.ERROR_ID_NOT_FOUND;
            }
            return acTimezoneDAL.Delete(acTimezone) ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
        }

        /// <summary>
        /// Get timezone by ID.
        /// </summary>
        /// <param name="timezoneID"></param>
        /// <returns></returns>
        public ACTimezone GetACTimezoneByID(int timezoneID)
        {
            return acTimezoneDAL.GetEntity(timezoneID);
        }

        /// <summary>
        /// Determine whether the id has been used
        /// </summary>
        /// <param name="timezone_id"></param>
        /// <returns></returns>
        private bool IsTimezoneIDExist(int timezone_id)
        {
            return this.GetACTimezoneByID(timezone_id) != null;
        }

        /// <summary>
        /// Check whether the timezone used.
        /// </summary>
        /// <param name="timezone_id"></param>
        /// <returns></returns>
        public bool HasUsed(int timezone_id)
        {
            bool used = false;
            Hashtable hashtable = new Hashtable();
            // A group can hold the timezone in any of three slots, so all three columns are
            // matched against the one parameter.
            string hql = " select count(id) from ac_group where timezone1=:timezone or timezone2=:timezone or timezone3=:timezone ";
            hashtable.Add("timezone", timezone_id);
            used = acTimezoneDAL.CreateResultSQLQuery(hql, hashtable) > 0;
            // Cleared before each reuse because Hashtable.Add throws when the key timezone is
            // already present.
            hashtable.Clear();
            // Later tables are only queried while no reference has been found, so a timezone used
            // by a group returns true after the first count.
            if (!used)
            {
                hql = " select count(id) from ac_userPrivilege where timezone1=:timezone or timezone2=:timezone or timezone3=:timezone ";
                hashtable.Add("timezone", timezone_id);
                used = acTimezoneDAL.CreateResultSQLQuery(hql, hashtable) > 0;
            }
            hashtable.Clear();
            if (!used)
            {
                // Holiday settings refer to the timezone through the single column acTimezoneId,
                // counted by holiday_id.
                hql = " select count(holiday_id) from ac_holidaysetting where acTimezoneId=:timezone ";
                hashtable.Add("timezone", timezone_id);
                used = acTimezoneDAL.CreateResultSQLQuery(hql, hashtable) > 0;
            }
            return used;
        }

        public List<ACTimezone> GetMainFields()
        {
            // Returns the same sorted list as GetAllACTimezone.
            return GetAllACTimezone();
        }
    }
}
