/*
 * Assigns an Employee to a Zone for the period from StartTime to EndTime, with one reserved int
 * and one reserved string. The references and times are plain fields behind virtual properties.
 */
using System;

namespace VALLATO.DomainModel.Entities
{
    public class EmployeeZone
    {
        private int _id;
        private Employee _employee;
        private Zone _zone;
        /// <summary>
        /// Both times start at DateTime.MinValue. The setters do not compare them, so an end before
        /// the start is stored as given.
        /// </summary>
        private DateTime _startTime;
        private DateTime _endTime;
        private int _iuser1;
        private string _cuser1;


        /// <summary>
        /// Leaves employee and zone null, both times at DateTime.MinValue, iuser1 at 0 and cuser1
        /// null.
        /// </summary>
        public EmployeeZone() { }

        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public virtual Employee employee
        {
            get { return _employee; }
            set { _employee = value; }
        }
        public virtual Zone zone
        {
            get { return _zone; }
            set { _zone = value; }
        }
        public virtual DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        public virtual DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// 整型预留字段1
        /// </summary>
        public virtual int iuser1
        {
            get { return _iuser1; }
            set { _iuser1 = value; }
        }
        /// <summary>
        /// 字符预留字段1
        /// </summary>
        public virtual string cuser1
        {
            get { return _cuser1; }
            set { _cuser1 = value; }
        }
    }
}
