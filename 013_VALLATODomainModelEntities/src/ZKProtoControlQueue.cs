/*
 * A plain data holder for one queued control entry, with an action code, free-text info, a target,
 * a replacement zone id, a creation time, send and return times, and a return flag. Each property
 * reads and writes its backing field directly, with no checks, and all are virtual, so a subclass
 * can override any accessor.
 */
using System;

namespace VALLATO.DomainModel.Entities
{
	public class ZKProtoControlQueue
	{
		private int _id;
		private int _action;
		private string _info;
		private int _target;
		private long _replaceZoneid;
		private DateTime _create_time;
		/// <summary>
		/// Until they are assigned, these DateTime fields hold DateTime.MinValue, the struct's
		/// default, so a time that was never set reads as that value.
		/// </summary>
		private DateTime _sendoutTime;
		private DateTime _returnTime;
		private int _returnFlag;

		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}

		public virtual int action
		{
			get { return _action; }
			set { _action = value; }
		}

		public virtual string info
		{
			get { return _info; }
			set { _info = value; }
		}

		public virtual int target
		{
			get { return _target; }
			set { _target = value; }
		}

		public virtual long replace_zoneId
		{
			get { return _replaceZoneid; }
			set { _replaceZoneid = value; }
		}

		public virtual DateTime create_time
		{
			get { return _create_time; }
			set { _create_time = value; }
		}

		public virtual DateTime sendout_time
		{
			get { return _sendoutTime; }
			set { _sendoutTime = value; }
		}

		public virtual DateTime return_time
		{
			get { return _returnTime; }
			set { _returnTime = value; }
		}

		public virtual int return_flag
		{
			get { return _returnFlag; }
			set { _returnFlag = value; }
		}
	}
}
