/*
 * Summarises one terminal: its id, name, status, domain and area, how many users, fingerprints,
 * faces and attendance logs it holds, and the matching capacity limits. Counts and capacities are
 * independent setters with no cross-check, so a count above its capacity, or a negative value, is
 * stored as given.
 */
using VALLATO.Global.Core;
namespace VALLATO.Entities.Terminals
{
    public class TerminalCard
    {
        private int _terminal_id;
        private string _terminal_name;
        private TerminalStatus _status;
        private string _domain;
        /// <summary>
        /// Counts and capacities default to 0. For a usage figure such as users / user_capacity,
        /// 300 / 1000 gives 0 in int arithmetic, so compute in double to get 0.3. An unset capacity
        /// of 0 makes integer division throw unless it is checked first.
        /// </summary>
        private int _users;
        private int _fingerPrints;
        private int _faces;
        private int _attLogs;
        private string _area;
        /// <summary>
        /// Only the capacity properties are virtual; the counts and identity fields above are not.
        /// </summary>
        private int _user_capacity;
        private int _fp_capacity;
        private int _face_capacity;
        /// <summary>
        /// pwd_capacity has no matching count field, unlike the user, fingerprint, face and attlog
        /// capacities.
        /// </summary>
        private int _pwd_capacity;
        private int _attlog_capacity;
        public int terminal_id
        {
            get
            {
                return _terminal_id;
            }
            set
            {
                _terminal_id = value;
            }
        }
        public string terminal_name
        {
            get
            {
                return _terminal_name;
            }
            set
            {
                _terminal_name = value;
            }
        }
        public TerminalStatus status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        public string domain
        {
            get
            {
                return _domain;
            }
            set
            {
                _domain = value;
            }
        }
        public int users
        {
            get
            {
                return _users;
            }
            set
            {
                _users = value;
            }
        }
        public int fingerPrints
        {
            get
            {
                return _fingerPrints;
            }
            set
            {
                _fingerPrints = value;
            }
        }
        public int faces
        {
            get
            {
                return _faces;
            }
            set
            {
                _faces = value;
            }
        }
        public int attLogs
        {
            get
            {
                return _attLogs;
            }
            set
            {
                _attLogs = value;
            }
        }

        public string area
        {
            get
            {
                return _area;
            }
            set
            {
                _area = value;
            }
        }

        public virtual int user_capacity
        {
            get
            {
                return _user_capacity;
            }
            set
            {
                _user_capacity = value;
            }
        }
        public virtual int fp_capacity
        {
            get
            {
                return _fp_capacity;
            }
            set
            {
                _fp_capacity = value;
            }
        }
        public virtual int face_capacity
        {
            get
            {
                return _face_capacity;
            }
            set
            {
                _face_capacity = value;
            }
        }
        public virtual int pwd_capacity
        {
            get
            {
                return _pwd_capacity;
            }
            set
            {
                _pwd_capacity = value;
            }
        }
        public virtual int attlog_capacity
        {
            get
            {
                return _attlog_capacity;
            }
            set
            {
                _attlog_capacity = value;
            }
        }
    }
}
