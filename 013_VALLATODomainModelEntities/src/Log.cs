/*
 * Records one logged event: a table name, an operation type string, a timestamp, a message, the
 * iuser and cuser ints and strings, a remark, and a reference to a User. Every property is virtual
 * and only reads or writes its backing field. The class does not fill in the date or the user
 * itself, so whoever creates an entry must set them.
 */
#region
using System;
#endregion

namespace VALLATO.DomainModel.Entities
{
    #region Log
    public class Log
    {
        #region properties

        #region id
        private int _id;
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        #endregion

        #region TableName
        /// <summary>
        /// TableName and OperateType are free strings, and this class checks them against no list
        /// of valid tables or operation kinds.
        /// </summary>
        private string _TableName;
        public virtual string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }
        #endregion

        #region OperateType
        private string _OperateType;
        public virtual string OperateType
        {
            get { return _OperateType; }
            set { _OperateType = value; }
        }
        #endregion

        #region log_date
        /// <summary>
        /// log_date is a non-nullable DateTime, so an entry whose date was never assigned carries
        /// DateTime.MinValue. The class does not stamp the current time.
        /// </summary>
        private DateTime _log_date;
        public virtual DateTime log_date
        {
            get { return _log_date; }
            set { _log_date = value; }
        }
        #endregion

        #region message
        private string _message;
        public virtual string message
        {
            get { return _message; }
            set { _message = value; }
        }
        #endregion

        #region iuser1
        private int _iuser1;
        public virtual int iuser1
        {
            get { return _iuser1; }
            set { _iuser1 = value; }
        }
        #endregion

        #region iuser2
        private int _iuser2;
        public virtual int iuser2
        {
            get { return _iuser2; }
            set { _iuser2 = value; }
        }
        #endregion

        #region iuser3
        private int _iuser3;
        public virtual int iuser3
        {
            get { return _iuser3; }
            set { _iuser3 = value; }
        }
        #endregion

        #region cuser1
        private string _cuser1;
        public virtual string cuser1
        {
            get { return _cuser1; }
            set { _cuser1 = value; }
        }
        #endregion

        #region cuser2
        private string _cuser2;
        public virtual string cuser2
        {
            get { return _cuser2; }
            set { _cuser2 = value; }
        }
        #endregion

        #region cuser3
        private string _cuser3;
        public virtual string cuser3
        {
            get { return _cuser3; }
            set { _cuser3 = value; }
        }
        #endregion

        #region remark
        private string _remark;
        public virtual string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        #endregion

        #region user
        /// <summary>
        /// user starts null and holds only a reference, and assigning it does not change the User
        /// object.
        /// </summary>
        private User _user;
        public virtual User user
        {
            get { return _user; }
            set { _user = value; }
        }
        #endregion

        #endregion

    }
    #endregion
}
