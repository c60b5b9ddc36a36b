/*
 * Holds one short message: a code and type, a long id for the middle table, a validity window from
 * start_time to end_time, a title and content, and the Employee and Zone it concerns.
 * msgEntityList holds Message2Entity items. Each item points back to a Message and an Employee and
 * has an int read marker, so read state per employee is kept on those items, not on the message.
 * The back-references and this list are separate fields, so whoever builds them must keep them
 * consistent.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VALLATO.DomainModel.Entities
{
    /// <summary>
    /// [Serializable] makes runtime serialization take every field, so the Employee, Zone and
    /// Message2Entity objects this references are serialized along with it.
    /// </summary>
    [Serializable]
    public class Message
    {
        private int _id;
        private int _code;
        private int _message_type;
        /// <summary>
        /// A long, while id and code are int, so it can hold values outside the int range.
        /// </summary>
        private long _middle_message_id;
        /// <summary>
        /// Both ends of the window start at DateTime.MinValue, and the setters do not order them.
        /// </summary>
        private DateTime _start_time;
        private DateTime _end_time;
        private string _title;
        private string _content;
        private Employee _employee;
        private Zone _zone;
        /// <summary>
        /// The implicit constructor leaves this null. Adding an item to the list does not set that
        /// item's message field.
        /// </summary>
        private IList<Message2Entity> _msgEntityList;
        
        /// <summary>
        /// 流水号
        /// </summary>
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 短消息编号
        /// </summary>
        public virtual int code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// 短消息类型, 0:个人消息, 1:公共消息
        /// </summary>

        public virtual int message_type
        {
            get { return _message_type; }
            set { _message_type = value; }
        }
        /// <summary>
        /// 中间表的短消息编号, 外键
        /// </summary>
        public virtual long middle_message_id
        {
            get { return _middle_message_id; }
            set { _middle_message_id = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public virtual DateTime start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public virtual DateTime end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public virtual string title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// 内容
        /// </summary>
        public virtual string content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// 员工
        /// </summary>
        public virtual Employee employee
        {
            get { return _employee; }
            set { _employee = value; }
        }
        /// <summary>
        /// 区域
        /// </summary>
        public virtual Zone zone
        {
            get { return _zone; }
            set { _zone = value; }
        }

        public virtual IList<Message2Entity> msgEntityList
        {
            // Returns the stored list reference itself, not a copy.
            get { return _msgEntityList; }
            set { _msgEntityList = value; }
        }
    }
}
