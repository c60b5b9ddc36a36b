/*
 * Holds a schedule setting as plain serializable state: an on/off switch, one flag per weekday, a
 * start time, a repeat flag and an interval. No method ties these values together or checks them
 * against each other.
 */
using System;

namespace VALLATO.Entities.System
{
    [Serializable]
    public class CollectionDataEntity
    {
        #region 공통변수

        /// <summary>
        /// Every property is virtual and only reads or writes its backing field, so nothing here
        /// requires at least one weekday to be set.
        /// </summary>
        private bool _enabledCollectionData;
        public virtual bool enabledCollectionData
        {
            get { return _enabledCollectionData; }
            set { _enabledCollectionData = value; }
        }
        /// <summary>
        /// The name is spelled isFirday; renaming it changes the public member that other code
        /// refers to by name.
        /// </summary>
        private bool _isFirday;
        public virtual bool isFirday
        {
            get { return _isFirday; }
            set { _isFirday = value; }
        }

        private bool _isMonday;
        public virtual bool isMonday
        {
            get { return _isMonday; }
            set { _isMonday = value; }
        }

        private bool _isSaturday;
        public virtual bool isSaturday
        {
            get { return _isSaturday; }
            set { _isSaturday = value; }
        }

        private bool _isSunday;
        public virtual bool isSunday
        {
            get { return _isSunday; }
            set { _isSunday = value; }
        }

        private bool _isThursday;
        public virtual bool isThursday
        {
            get { return _isThursday; }
            set { _isThursday = value; }
        }

        private bool _isTuesday;
        public virtual bool isTuesday
        {
            get { return _isTuesday; }
            set { _isTuesday = value; }
        }

        private bool _isWednesday;
        public virtual bool isWednesday
        {
            get { return _isWednesday; }
            set { _isWednesday = value; }
        }

        /// <summary>
        /// Stays DateTime.MinValue unless a caller assigns it.
        /// </summary>
        private DateTime _startAt;
        public virtual DateTime startAt
        {
            get { return _startAt; }
            set { _startAt = value; }
        }

        private bool _isRepeat;
        public virtual bool isRepeat
        {
            get { return _isRepeat; }
            set { _isRepeat = value; }
        }

        /// <summary>
        /// A decimal with no unit stated here; it defaults to zero, and the setter accepts zero or
        /// negative values.
        /// </summary>
        private decimal _Interval;
        public virtual decimal Interval
        {
            get { return _Interval; }
            set { _Interval = value; }
        }
        #endregion
    }
}
