/*
 * Holds one terminal's connection settings, counters and generic user columns as private fields,
 * each behind a virtual get/set property that reads or writes only that field. No property
 * validates, converts or derives a value, so a read returns exactly what was last set, and a new
 * instance holds zero or null throughout. Punches in the same namespace refers to this class
 * through its terminal property.
 */
namespace VALLATO.DomainModel.Entities
{
	public class Terminal
	{
		/// <summary>
		/// The id is the only key here, but the class overrides neither Equals nor GetHashCode, so
		/// two instances with the same id still compare as different objects.
		/// </summary>
		private int _id;
		private string _terminal_name;
		private string _terminal_tcpip;
		private int _terminal_port;
		private long _terminal_sn;
		private string _terminal_connectpwd;
		private int _terminal_baudrate;
		private int _terminal_connecttype;
		private int _terminal_type;
		private int _terminal_status;
		/// <summary>
		/// The users, fingerprints and punches counts are plain stored numbers; nothing in this
		/// class keeps them in step with the data they count.
		/// </summary>
		private int _terminal_users;
		private int _terminal_fingerprints;
		private int _terminal_punches;
		private int _policy;
		/// <summary>
		/// The generic columns carry terminal data: iuser1 the face count, cuser1 the date format,
		/// cuser2 the firmware version.
		/// </summary>
		private int _iuser1;
		private string _cuser1;
		private string _cuser2;

		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		public virtual string terminal_name
		{
			get { return _terminal_name; }
			set { _terminal_name = value; }
		}

		public virtual string terminal_tcpip
		{
			get { return _terminal_tcpip; }
			set { _terminal_tcpip = value; }
		}

		public virtual int terminal_port
		{
			get { return _terminal_port; }
			set { _terminal_port = value; }
		}

		public virtual long terminal_sn
		{
			get { return _terminal_sn; }
			set { _terminal_sn = value; }
		}

		public virtual string terminal_connectpwd
		{
			get { return _terminal_connectpwd; }
			set { _terminal_connectpwd = value; }
		}

		public virtual int terminal_baudrate
		{
			get { return _terminal_baudrate; }
			set { _terminal_baudrate = value; }
		}

		public virtual int terminal_connecttype
		{
			get { return _terminal_connecttype; }
			set { _terminal_connecttype = value; }
		}

		public virtual int terminal_type
		{
			get { return _terminal_type; }
			set { _terminal_type = value; }
		}

		public virtual int terminal_status
		{
			get { return _terminal_status; }
			set { _terminal_status = value; }
		}

		public virtual int terminal_users
		{
			get { return _terminal_users; }
			set { _terminal_users = value; }
		}

		public virtual int terminal_fingerprints
		{
			get { return _terminal_fingerprints; }
			set { _terminal_fingerprints = value; }
		}

		public virtual int terminal_punches
		{
			get { return _terminal_punches; }
			set { _terminal_punches = value; }
		}

		public virtual int policy
		{
			get { return _policy; }
			set { _policy = value; }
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

		public virtual string cuser2
		{
			get { return _cuser2; }
			set { _cuser2 = value; }
		}
	}
}
