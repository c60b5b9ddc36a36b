/*
 * Rolerights pairs one Privilege with one Role. It adds an int availability value, three int and
 * three string fields, and a remark, each behind a virtual get/set property with no checks. Role's
 * role_rightsList holds Privilege objects, not Rolerights, so a Role does not reach these records
 * through any shown property. They are reached only from a Rolerights instance itself.
 */
namespace VALLATO.DomainModel.Entities
{
    public class Rolerights
    {
        private int _id;
        
        /// <summary>
        /// Stored as an int that defaults to 0; nothing here restricts it to particular values.
        /// </summary>
        private int _role_pri_available;
        
        private int _iuser1;
        
        private int _iuser2;
        
        private int _iuser3;
        
        private string _cuser1;
        
        private string _cuser2;
        
        private string _cuser3;
        
        private string _remark;
        
        /// <summary>
        /// Both references start null. Setting them does not change Role.role_rightsList, so the
        /// Role's list and these links can disagree unless both are updated.
        /// </summary>
        private VALLATO.DomainModel.Entities.Privilege _privilege;
        
        private VALLATO.DomainModel.Entities.Role _role;

        public Rolerights()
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

        public virtual int role_pri_available {
            get {
                return _role_pri_available;
            }
            set {
                _role_pri_available = value;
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

        public virtual VALLATO.DomainModel.Entities.Privilege privilege {
            get {
                return _privilege;
            }
            set {
                _privilege = value;
            }
        }

        /// <summary>
        /// Any number of Rolerights may point at the same Role and Privilege; nothing here rejects
        /// a duplicate pair.
        /// </summary>
        public virtual VALLATO.DomainModel.Entities.Role role {
            get {
                return _role;
            }
            set {
                _role = value;
            }
        }
    }
}
