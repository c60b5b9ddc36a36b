/*
 * Stores access privileges for each employee on each terminal through one UserACPrivilegeDAL. A
 * privilege is identified by the pair of employee id and terminal id. GetACPrivilege queries that
 * pair, IsAcPrivilegeExist turns the result into a bool, and create, update and delete all check
 * it before writing. Single writes return an ErrorCode, while batch create, update and delete pass
 * untyped lists straight to the DAL and turn any exception into false or 0. Two listing methods
 * return every row, one through FindAll and one through an unfiltered entity query.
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
    /// BLL for UserACPrivilege
    /// </summary>
    public class UserACPrivilegeBLL
    {

        /// <summary>
        /// Used by every method; created once per instance in the constructor.
        /// </summary>
        private UserACPrivilegeDAL userACPrivilegeDAL;

        /// <summary>
        /// Constructor 
        /// </summary>
        public UserACPrivilegeBLL()
        {
            this.userACPrivilegeDAL = new UserACPrivilegeDAL();
        }

        /// <summary>
        /// Get all UserACPrivilege
        /// </summary>
        /// <returns></returns>
        public List<UserACPrivilege> GetAllUserACPrivilege()
        {
            // No ordering is applied; rows come back as FindAll returns them.
            return new List<UserACPrivilege>(userACPrivilegeDAL.FindAll());
        }

        /// <summary>
        /// Update UserACPrivilege
        /// </summary>
        /// <param name="UserACPrivilege"></param>
        /// <returns></returns>
        public ErrorCode UpdateUserACPrivilege(UserACPrivilege userACPrivilege)
        {
            // The match is on employee and terminal ids, not on the privilege's own id; both
            // associations are read here, so they must be set.
            if (!IsAcPrivilegeExist(userACPrivilege.employee.id, userACPrivilege.terminal.id))
            {
                return ErrorCode.ERROR_ID_NOT_FOUND;
            }
            return userACPrivilegeDAL.Update(userACPrivilege) ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
        }

        /// <summary>
        /// Batch create UserACPrivilege
        /// </summary>
        /// <param name="privilegeList"></param>
        /// <returns></returns>
        public bool BatchCreateUserACPrivilege(List<Object> privilegeList)
        {
            // Any exception from the DAL is reported as false.
            try
            {
                return userACPrivilegeDAL.BatchAddEntity(privilegeList);
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// Batch update AC user privilege
        /// </summary>
        /// <param name="privilegeList"></param>
        /// <returns></returns>
        public bool BatchUpdateUserACPrivilege(List<Object> privilegeList)
        {
            try
            {
                // Same handling as batch create: an exception gives false.
                return userACPrivilegeDAL.BatchUpdateEntity(privilegeList);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Batch delete AC privilege. 
        /// </summary>
        /// <param name="privilegeList"></param>
        /// <returns></returns>
        public int BatchDeleteUserACPrivilege(List<Object> privilegeList)
        {
            try
            {
                // Returns the count from BatchDeleteEntity, or 0 when it throws.
                return userACPrivilegeDAL.BatchDeleteEntity(privilegeList);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Get AC privilege.
        /// </summary>
        /// <param name="employee_id"></param>
        /// <param name="terminal_id"></param>
        /// <returns></returns>
        public UserACPrivilege GetACPrivilege(int employee_id, int terminal_id)
        {
            // Both ids are bound as named parameters; if several rows share the pair,
            // FirstOrDefault returns the first, and it returns null when none does.
            string hql = " from UserACPrivilege a where a.employee.id=:employee_id and a.terminal.id=:terminal_id ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            ht.Add("terminal_id", terminal_id);

            return userACPrivilegeDAL.GetEntities(hql, ht).FirstOrDefault();
        }

        /// <summary>
        /// Determine whether the privilege exists
        /// </summary>
        /// <param name="employee_id"></param>
        /// <param name="terminal_id"></param>
        /// <returns></returns>
        bool IsAcPrivilegeExist(int employee_id, int terminal_id)
        {
            // Private helper shared by create, update and delete.
            return GetACPrivilege(employee_id, terminal_id) != null;
        }

        /// <summary>
        /// Get AC user privilege list
        /// </summary>
        /// <returns></returns>
        public List<UserACPrivilege> GetUserACPrivileges()
        {
            // The condition 1=1 filters nothing, so every privilege is returned, unsorted.
            string hql = " from UserACPrivilege where 1=1";
            return new List<UserACPrivilege>(userACPrivilegeDAL.GetEntities(hql, null));
        }

        /// <summary>
        /// Create UserACPrivilege
        /// </summary>
        /// <param name="userACPrivilege"></param>
        /// <returns></returns>
        public ErrorCode CreateUserACPrivilege(UserACPrivilege userACPrivilege)
        {
            // An existing privilege for the same employee and terminal gives ERROR_PATH_EXIST; for
            // example, employee 10 on terminal 3 can hold only one.
            if (IsAcPrivilegeExist(userACPrivilege.employee.id, userACPrivilege.terminal.id))
            {
                return ErrorCode.ERROR_PATH_EXIST;
            }
            try
            {
                // A null result or an exception from Create both map to ERROR_SERVER_ERROR.
                object result = userACPrivilegeDAL.Create(userACPrivilege);
                return result != null ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
            }
            catch 
            {
                return ErrorCode.ERROR_SERVER_ERROR;
            }
        }

 

        /// <summary>
        /// Delete UserACPrivilege
        /// </summary>
        /// <param name="UserACPrivilege"></param>
        /// <returns></returns>
        public ErrorCode DeleteUserACPrivilege(UserACPrivilege userACPrivilege)
        {
            // Not-found is judged by the employee and terminal pair, and the object passed in is
            // what Delete receives.
            if (!IsAcPrivilegeExist(userACPrivilege.employee.id, userACPrivilege.terminal.id))
            {
                return ErrorCode.ERROR_ID_NOT_FOUND;
            }
            return userACPrivilegeDAL.Delete(userACPrivilege) ? ErrorCode.ERROR_NONE : Global.Core.ErrorCode.ERROR_SERVER_ERROR;
        }
    }
}
