/*
 * Represents one queued sync operation. It holds an action code and info text, the zone client it
 * targets, when the operation was sent out and when it returned, a return flag and a language
 * string. Each new instance gets op_id and pressedtime from ZKProtoCommon in its constructor, so
 * those two fields are set before any caller code runs.
 */
using System;
using VALLATO.Global.Utilities;
namespace VALLATO.Entities.Terminals
{
    public class ZKProtoSyncQueue
    {
        private int _id;
        private long _op_id;
        private int _action;
        private string _info;
        private long _pressedtime;
        private long _zone_clientID;
        private DateTime _sendout_time;
        private DateTime _return_time;
        private int _return_flag;
        private string _language_str;
        public virtual int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        public virtual long op_id
        {
            get
            {
                return this._op_id;
            }
            set
            {
                this._op_id = value;
            }
        }
        public virtual int action
        {
            get
            {
                return this._action;
            }
            set
            {
                this._action = value;
            }
        }
        public virtual string info
        {
            get
            {
                return this._info;
            }
            set
            {
                this._info = value;
            }
        }
        public virtual long pressedtime
        {
            get
            {
                return this._pressedtime;
            }
            set
            {
                this._pressedtime = value;
            }
        }
        public virtual long zone_clientID
        {
            get
            {
                return this._zone_clientID;
            }
            set
            {
                this._zone_clientID = value;
            }
        }
        public virtual DateTime sendout_time
        {
            get
            {
                return this._sendout_time;
            }
            set
            {
                this._sendout_time = value;
            }
        }
        public virtual DateTime return_time
        {
            get
            {
                return this._return_time;
            }
            set
            {
                this._return_time = value;
            }
        }
        public virtual int return_flag
        {
            get
            {
                return this._return_flag;
            }
            set
            {
                this._return_flag = value;
            }
        }
        public virtual string language_str
        {
            get
            {
                return this._language_str;
            }
            set
            {
                this._language_str = value;
            }
        }
        /// <summary>
        /// Both assignments go through the virtual setters, so an override in a subclass runs
        /// before that subclass's own constructor body. Values assigned after construction, for
        /// example from storage, replace them.
        /// </summary>
        public ZKProtoSyncQueue()
        {
            // The bounds passed are exactly long.MinValue and long.MaxValue, so no sign or size
            // limit is imposed on op_id here.
            this.op_id = ZKProtoCommon.Getlong(-9223372036854775808L, 9223372036854775807L);
            // pressedtime is a long taken from GetStamp. sendout_time and return_time are DateTime
            // values instead, and they stay at DateTime.MinValue until set.
            this.pressedtime = ZKProtoCommon.GetStamp();
        }
    }
}
