/*
 * Represents one queued operation: an action number and info text, a group id, the times it was
 * sent out and returned, and a return flag. The constructor fills op_id and pressedtime at
 * creation through ZKProtoCommon, so every new instance carries both before any property is set.
 * Assigning either one later replaces the value made at construction.
 */
using System;
using VALLATO.Global.Utilities;

namespace VALLATO.DomainModel.Entities
{
    public class OperationQueue
    {
        public OperationQueue() 
        {
            // The bounds passed to Getlong are the whole range of long, from long.MinValue to
            // long.MaxValue.
            this.op_id = ZKProtoCommon.Getlong(long.MinValue, long.MaxValue);
            // pressedtime is kept as a long from GetStamp, not as a DateTime like sendout_time and
            // return_time.
            this.pressedtime = ZKProtoCommon.GetStamp();
        }
	    private int _id;
	    private long _op_id;
	    private int _action;
	    private string _info;
	    private long _pressedtime;
	    private long _group_id;
	    /// <summary>
	    /// Both stay at DateTime.MinValue until set, since the constructor does not touch them.
	    /// </summary>
	    private DateTime _sendout_time;
	    private DateTime _return_time;
	    /// <summary>
	    /// Stays 0 until set. The constructor fills only op_id and pressedtime.
	    /// </summary>
	    private int _return_flag;

        /// <summary>
        /// 流水号
        /// </summary>
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public virtual long op_id
        {
            get { return _op_id; }
            set { _op_id = value; }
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
        public virtual long pressedtime
        {
            get { return _pressedtime; }
            set { _pressedtime = value; }
        }
        public virtual long group_id
        {
            get { return _group_id; }
            set { _group_id = value; }
        }
        public virtual DateTime sendout_time
        {
            get { return _sendout_time; }
            set { _sendout_time = value; }
        }
        public virtual DateTime return_time
        {
            get { return _return_time; }
            set { _return_time = value; }
        }
        public virtual int return_flag
        {
            get { return _return_flag; }
            set { _return_flag = value; }
        }
        
    }
}
