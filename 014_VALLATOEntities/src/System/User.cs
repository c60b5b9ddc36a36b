/*
 * Describes a login user by name, password, email and remark, and lists the roles assigned to the
 * user. Its Equals overload compares only the text fields, so it can tell whether user data
 * changed regardless of identity or role links.
 */
using System;
using System.Collections.Generic;
using VALLATO.Global.Utilities;

namespace VALLATO.Entities.System
{
    [Serializable]
    public class User
    {
        #region 成员变量
        private int _id;
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _username;
        public virtual string username
        {
            get { return _username; }
            set { _username = value; }
        }
        /// <summary>
        /// Held as assigned; Equals compares it by value along with the other text fields.
        /// </summary>
        private string _user_pwd;
        public virtual string user_pwd
        {
            get { return _user_pwd; }
            set { _user_pwd = value; }
        }
        private string _user_email;
        public virtual string user_email
        {
            get { return _user_email; }
            set { _user_email = value; }
        }
        private string _remark;
        public virtual string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// Null until assigned; Role.users holds the same link from the other side and is not kept
        /// in sync here.
        /// </summary>
        private IList<Role> _roleList;
        public virtual IList<Role> roleList
        {
            get { return _roleList; }
            set { _roleList = value; }
        }
        /// <summary>
        /// Compares username, user_pwd, user_email and remark; id and roleList are ignored. A null
        /// counts as empty on either side. A null entity throws.
        /// </summary>
        public bool Equals(User entity)
        {
            // The checks use ||, so they stop at the first mismatch and later fields are not
            // compared once one differs.
            if (!SerializationHelper.CompareString(username, entity.username) || !SerializationHelper.CompareString(user_pwd, entity.user_pwd) || !SerializationHelper.CompareString(user_email, entity.user_email)
                || !SerializationHelper.CompareString(remark, entity.remark))
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
