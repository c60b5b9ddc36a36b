/*
 * A plain data holder for a zone, with numeric ids, a client id, a name, a description, spare user
 * fields, a selection flag, a last id, and lists of related Employee, Terminal and Message
 * objects. Accessors store and return values as given, with no validation, and all are virtual.
 * ToString returns the zone name, so a zone shown as text appears by its name.
 */
using System.Collections.Generic;

namespace VALLATO.DomainModel.Entities
{
	public class Zone
	{
		private int _id;
		private int _zone_code;
		private long _zoneID;
		private long _clientID;
		private string _zoneName;
		private string _description;
        private int _iuser1;
        private string _cuser1;
        private int _isSelect;
        private long _lastid;

		/// <summary>
		/// These three lists start as null, and nothing in this class creates them, so a caller
		/// must assign a list before adding to it.
		/// </summary>
		private IList<Employee> _employeeList;
		private IList<Terminal> _terminalList;
		private IList<Message> _messageList;

		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		public virtual int zone_code
		{
			get { return _zone_code; }
			set { _zone_code = value; }
		}

		public virtual long zoneID
		{
			get { return _zoneID; }
			set { _zoneID = value; }
		}

		public virtual long clientID
		{
			get { return _clientID; }
			set { _clientID = value; }
		}

		public virtual string ZoneName
		{
			get { return _zoneName; }
			set { _zoneName = value; }
		}

		public virtual string description
		{
			get { return _description; }
			set { _description = value; }
		}

		public virtual int iuser1
		{
			get { return _iuser1; }
			set { _iuser1 = value; }
		}

		public virtual string cuser1
		{
			get { return _cuser1; }
			set { _cuser1 = value; }
		}

		public virtual int IsSelect
		{
			get { return _isSelect; }
			set { _isSelect = value; }
		}

        public virtual long lastID
        {
            get { return _lastid; }
            set { _lastid = value; }
        }

		public virtual IList<Employee> employeeList
		{
			// The setter keeps the caller's list reference, so later changes made to that list
			// show through this property.
			set { this._employeeList = value; }
			get { return this._employeeList; }
		}

		public virtual IList<Terminal> terminalList
		{
			set { this._terminalList = value; }
			get { return this._terminalList; }
		}

		public virtual IList<Message> messageList
		{
			set { this._messageList = value; }
			get { return this._messageList; }
		}

		public override string ToString()
		{
			// Returns null if ZoneName was never set.
			return ZoneName;
		}
	}
}
