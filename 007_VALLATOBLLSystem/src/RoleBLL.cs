using System.Collections.Generic;
using VALLATO.DAL.System;
using VALLATO.Entities.System;
using VALLATO.Global.Core;

namespace VALLATO.BLL.System
{
    public class RoleBLL
    {
        private RoleDAL roleDAL = new RoleDAL();

        public List<Role> GetMainFields()
        {
            return new List<Role>(roleDAL.FindAll());
        }

        /// <summary>
        /// The roles with their rights.
        /// </summary>
        public List<Role> GetAll()
        {
            return new List<Role>(roleDAL.GetEntities("select distinct r from Role r left join fetch r.role_rightsList "));
        }

        /// <summary>
        /// Saves the role with its rights and data filters.
        /// </summary>
        public ErrorCode CreateRole(Role role)
        {
            return roleDAL.Create(role) != null ? ErrorCode.Success : ErrorCode.FAILED;
        }

        public int ExceqSQL(string sql)
        {
            return roleDAL.CreateSQLQuery(sql, null);
        }
    }
}
