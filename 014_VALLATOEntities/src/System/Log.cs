/*
 * Records one logged operation: the table, the operation type, who performed it, when it happened,
 * and a message. Unlike most entities here, it has no Serializable attribute.
 */
using System;

namespace VALLATO.Entities.System
{
    public class Log
    {
        private int _id;
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _TableName;
        public virtual string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        /// <summary>
        /// OperateType and Operator are free strings, and no fixed set of values is enforced here.
        /// </summary>
        private string _OperateType;
        public virtual string OperateType
        {
            get { return _OperateType; }
            set { _OperateType = value; }
        }

        private string _Operator;
        public virtual string Operator
        {
            get { return _Operator; }
            set { _Operator = value; }
        }

        /// <summary>
        /// Stays DateTime.MinValue unless assigned.
        /// </summary>
        private DateTime _log_date;
        public virtual DateTime log_date
        {
            get { return _log_date; }
            set { _log_date = value; }
        }

        private string _message;
        public virtual string message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
}
