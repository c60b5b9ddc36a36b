/*
 * Joins one Message to one Employee and keeps an int read marker for that pair. The message
 * reference here and Message.msgEntityList are separate fields, so each side has to be set on its
 * own.
 */
using System;
using System.Xml.Serialization;

namespace VALLATO.DomainModel.Entities
{
    [Serializable]
    public class Message2Entity
    {
        private int _id;
        /// <summary>
        /// Both references start null, and the setters accept any value.
        /// </summary>
        private Employee _employee;
        private Message _message;
        /// <summary>
        /// An int rather than a bool. It starts at 0 and the setter stores any value.
        /// </summary>
        private int _readed;

        /// <summary>
        /// 流水号
        /// </summary>
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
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
        /// 消息
        /// </summary>
        public virtual Message message
        {
            get { return _message; }
            set { _message = value; }
        }
        /// <summary>
        /// 已读未读标记
        /// </summary>
        public virtual int readed
        {
            get { return _readed; }
            set { _readed = value; }
        }
    }
}
