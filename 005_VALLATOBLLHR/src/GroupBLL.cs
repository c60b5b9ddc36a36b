using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.DAL.HR;
using VALLATO.Entities.HR;
using VALLATO.Log;

namespace VALLATO.BLL.HR
{
    /// <summary>
    /// Employee groups (a name and a comma-separated list of employee ids).
    /// </summary>
    public class GroupBLL
    {
        private GroupDAL groupDAL;

        public GroupBLL()
        {
            groupDAL = new GroupDAL();
        }

        /// <summary>
        /// 获取所有员工组, ordered by id.
        /// </summary>
        public List<Group> GetAllGroup()
        {
            try
            {
                // FindAll avoids HQL, where "Group" collides with the keyword.
                return groupDAL.FindAll().OrderBy(g => g.id).ToList();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return new List<Group>();
            }
        }

        /// <summary>
        /// Saves a new group and sets its id; false when it could not be saved.
        /// </summary>
        public bool CreateGroup(Group group)
        {
            return groupDAL.Create(group) != null;
        }

        public bool UpdateGroup(Group group)
        {
            return groupDAL.Update(group);
        }

        public bool DeleteGroup(Group group)
        {
            return groupDAL.Delete(group);
        }
    }
}
