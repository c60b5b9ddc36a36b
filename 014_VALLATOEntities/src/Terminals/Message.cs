/*
 * Holds one terminal message: its identifiers, type, time window, title and content, plus the
 * employee, the zone and the Message2Entity rows it links to. Each Message2Entity points back to a
 * Message, so the two classes form a two-way link. Equals compares the fields by value rather than
 * by reference, as traced below.
 */
using System;
using System.Collections.Generic;
using VALLATO.Global.Core;

namespace VALLATO.Entities.Terminals
{
    [Serializable]
    public class Message : IEquatable<Message>
    {
        private int _id;
        private int _code;
        private int _messageType;
        private long _middle_message_id;
        private DateTime _startTime;
        private DateTime _endTime;
        private string _title;
        private string _content;
        private VALLATO.Entities.HR.Employee _employee;
        private Zone _zone;
        private IList<Message2Entity> _msgEntityList;

        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public virtual int code
        {
            get { return _code; }
            set { _code = value; }
        }

        public virtual int message_type
        {
            get { return this._messageType; }
            set { this._messageType = value; }
        }

        public virtual long middle_message_id
        {
            get { return this._middle_message_id; }
            set { this._middle_message_id = value; }
        }

        public virtual DateTime start_time
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public virtual DateTime end_time
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        public virtual string title
        {
            get { return _title; }
            set { _title = value; }
        }

        public virtual string content
        {
            get { return _content; }
            set { _content = value; }
        }
        public virtual VALLATO.Entities.HR.Employee employee
        {
            get { return _employee; }
            set { _employee = value; }
        }
        public virtual Zone zone
        {
            get { return _zone; }
            set { _zone = value; }
        }
        public virtual IList<Message2Entity> msgEntityList
        {
            get { return _msgEntityList; }
            set { _msgEntityList = value; }
        }

        /// <summary>
        /// Returns true only when every compared field matches. Employee and msgEntityList are
        /// never compared. The argument must not be null, because its fields are read directly.
        /// </summary>
        public bool Equals(Message message)
        {
            bool flag = true;
            // Strings use value equality, so two separate "A" titles match. DateTime equality
            // compares ticks and ignores Kind.
            if ((((this.id != message.id) || (this.code != message.code)) || ((this.middle_message_id != message.middle_message_id) || (this.start_time != message.start_time))) || (((this.end_time != message.end_time) || (this.title != message.title)) || (this.content != message.content)))
            {
                flag = false;
            }
            // On Android the type is left out of the comparison. Two messages that differ only in
            // message_type, e.g. 1 vs 2, are equal there and unequal elsewhere.
            if (!GlobaVaribles.IsAndroid && this.message_type != message.message_type) flag = false;
            // Zone ids are compared only when everything else matched. At that point both zone
            // properties must be non-null, or reading id throws.
            if (flag && this.zone.id != message.zone.id)
            {
                flag = false;
            }
            return flag;
        }

    }
}
