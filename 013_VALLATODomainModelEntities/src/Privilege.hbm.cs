/*
 * Privilege stores a name, a remark, three int and three string fields, and one Menu reference.
 * Each sits behind a virtual get/set property that returns or stores the field as is. The
 * constructor creates and checks nothing, so the strings and menu stay null and the ints stay 0
 * until assigned. Role keeps Privilege objects in its role_rightsList, and Rolerights pairs one
 * Privilege with one Role.
 */
namespace VALLATO.DomainModel.Entities
{
    public class Privilege
    {
        private int _id;
        
        private string _privilege_name;
        
        private int _iuser1;
        
        private int _iuser2;
        
        private int _iuser3;
        
        private string _cuser1;
        
        private string _cuser2;
        
        private string _cuser3;
        
        private string _remark;
        
        /// <summary>
        /// This is a single Menu reference rather than a list, so a Privilege points to at most one
        /// Menu. The setter keeps the given object itself, so edits made through it show here.
        /// </summary>
        private VALLATO.DomainModel.Entities.Menu _menu;

        public Privilege()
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

        /// <summary>
        /// privilege_name accepts any string, including null or a duplicate of another Privilege's
        /// name; nothing here enforces uniqueness.
        /// </summary>
        public virtual string privilege_name {
            get {
                return _privilege_name;
            }
            set {
                _privilege_name = value;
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

        public virtual VALLATO.DomainModel.Entities.Menu menu {
            get {
                return _menu;
            }
            set {
                _menu = value;
            }
        }
    }
}
