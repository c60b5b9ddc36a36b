using System;
using System.Collections.Generic;

namespace VALLATO.DomainModel.Entities
{
    /// <summary>
    /// Login account of the old model. Serializable like Role, which holds users in its list.
    /// </summary>
    [Serializable]
    public class User
    {
        private int _id;

        private string _username;

        private string _user_pwd;

        private string _remark;

        /// <summary>
        /// Roles of this user through sys_user_role; null until assigned or loaded.
        /// </summary>
        private IList<VALLATO.DomainModel.Entities.Role> _roleList;

        public User()
        {
        }

        public virtual int id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        public virtual string username {
            get {
                return _username;
            }
            set {
                _username = value;
            }
        }

        public virtual string user_pwd {
            get {
                return _user_pwd;
            }
            set {
                _user_pwd = value;
            }
        }

        public virtual string remark {
            get {
                return _remark;
            }
            set {
                _remark = value;
            }
        }

        public virtual IList<VALLATO.DomainModel.Entities.Role> roleList {
            get {
                return _roleList;
            }
            set {
                _roleList = value;
            }
        }
    }
}
