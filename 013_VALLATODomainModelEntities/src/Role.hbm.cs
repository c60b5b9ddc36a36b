/*
 * Role holds a name, an availability string, three int and three string fields, a remark, and
 * three lists: Roledatafilter links, Privilege objects and User objects. Every property is virtual
 * and simply returns or stores its field. The class is marked Serializable, so binary
 * serialization copies all its fields, including the three lists and every object in them.
 */
using System;
using System.Collections.Generic;

namespace VALLATO.DomainModel.Entities
{
    /// <summary>
    /// Serializable applies to this class only. Serializing a Role with filled lists succeeds only
    /// if the list type and every element's type are serializable as well.
    /// </summary>
    [Serializable]
    public class Role
    {
        private int _id;
        
        private string _role_name;
        
        /// <summary>
        /// This availability value is a string, unlike role_df_available in Roledatafilter and
        /// role_pri_available in Rolerights, which are int, so checks against it must compare text.
        /// </summary>
        private string _role_available;
        
        private int _iuser1;
        
        private int _iuser2;
        
        private int _iuser3;
        
        private string _cuser1;
        
        private string _cuser2;
        
        private string _cuser3;
        
        private string _remark;
        
        private IList<VALLATO.DomainModel.Entities.Roledatafilter> _role_datafilterList;
        
        /// <summary>
        /// Holds Privilege objects directly, not Rolerights, so the int flag on each Rolerights
        /// link cannot be reached from this list.
        /// </summary>
        private IList<VALLATO.DomainModel.Entities.Privilege> _role_rightsList;
        
        /// <summary>
        /// All three lists are null on a new Role until assigned, and each setter keeps the
        /// caller's list reference.
        /// </summary>
        private IList<VALLATO.DomainModel.Entities.User> _users;

        public Role()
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

        public virtual string role_name {
            get {
                return _role_name;
            }
            set {
                _role_name = value;
            }
        }

        public virtual string role_available {
            get {
                return _role_available;
            }
            set {
                _role_available = value;
            }
        }

        public virtual int iuser1 {
            get {
                return _iuser1;
            }
            set {
                _iuser1 = value;
            }
        }

        public virtual int iuser2 {
            get {
                return _iuser2;
            }
            set {
                _iuser2 = value;
            }
        }

        public virtual int iuser3 {
            get {
                return _iuser3;
            }
            set {
                _iuser3 = value;
            }
        }

        public virtual string cuser1 {
            get {
                return _cuser1;
            }
            set {
                _cuser1 = value;
            }
        }

        public virtual string cuser2 {
            get {
                return _cuser2;
            }
            set {
                _cuser2 = value;
            }
        }

        public virtual string cuser3 {
            get {
                return _cuser3;
            }
            set {
                _cuser3 = value;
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

        public virtual IList<VALLATO.DomainModel.Entities.Roledatafilter> role_datafilterList {
            get {
                return _role_datafilterList;
            }
            set {
                _role_datafilterList = value;
            }
        }

        public virtual IList<VALLATO.DomainModel.Entities.Privilege> role_rightsList {
            get {
                return _role_rightsList;
            }
            set {
                _role_rightsList = value;
            }
        }

        public virtual IList<VALLATO.DomainModel.Entities.User> users {
            get {
                return _users;
            }
            set {
                _users = value;
            }
        }
    }
}
