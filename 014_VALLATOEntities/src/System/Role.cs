/*
 * Describes a role by name, remark, type and default marker, and links it to data filters,
 * privileges and users. It has a content-based Equals overload that other code can use to detect a
 * changed role.
 */
using System;
using System.Collections.Generic;
using VALLATO.Global.Utilities;
namespace VALLATO.Entities.System
{
    [Serializable]
    public class Role
    {
        #region 成员变量

        private int _id;
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _role_name;
        public virtual string role_name
        {
            get { return _role_name; }
            set { _role_name = value; }
        }

        private string _remark;
        public virtual string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// role_type and defaultRole are plain ints, and no named values for them are defined here.
        /// </summary>
        private int _role_type;
        public virtual int role_type
        {
            get { return _role_type; }
            set { _role_type = value; }
        }

        private int _defaultRole;
        public virtual int defaultRole
        {
            get { return _defaultRole; }
            set { _defaultRole = value; }
        }
        private IList<Datafilter> _role_datafilterList;
        public virtual IList<Datafilter> role_datafilterList
        {
            get { return _role_datafilterList; }
            set { _role_datafilterList = value; }
        }
        private IList<Privilege> _role_rightsList;
        public virtual IList<Privilege> role_rightsList
        {
            get { return _role_rightsList; }
            set { _role_rightsList = value; }
        }
        /// <summary>
        /// Role.users and User.roleList describe the same link from each side; assigning one does
        /// not update the other.
        /// </summary>
        private IList<User> _users;
        public virtual IList<User> users
        {
            get { return _users; }
            set { _users = value; }
        }
        #endregion
        #region 扩于方法
        /// <summary>
        /// Compares role_name, remark and defaultRole; id, role_type and the lists are ignored.
        /// A null remark and an empty one compare equal. A null entity throws.
        /// </summary>
        public bool Equals(Role entity)
        {
            // role_name is compared with string ==, so here a null name and an empty name count as
            // different; that is unlike remark, where they match. For example, names null and ""
            // make this return false.
            if (this.role_name != entity.role_name || !SerializationHelper.CompareString(remark, entity.remark) || this.defaultRole != entity.defaultRole)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
