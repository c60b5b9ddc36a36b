/*
 * Holds system-wide options: whether punches are deleted, the date and time format strings, and a
 * CalendarType value. It has an Equals overload that compares field by field.
 */
using System;
using VALLATO.Global.Core;

namespace VALLATO.Entities.System
{
    [Serializable]
    public class SystemOptionEntity
    {
        #region 공통변수



        private bool _deletepunches;
        public virtual bool deletepunches
        {
            get { return _deletepunches; }
            set { _deletepunches = value; }
        }

        private string _dateformat;
        public virtual string dateformat
        {
            get { return _dateformat; }
            set { _dateformat = value; }
        }
        private string _timeformat;
 

        
        public virtual string timeformat
        {
            get { return _timeformat; }
            set { _timeformat = value; }
        }


       
        /// <summary>
        /// The type comes from VALLATO.Global.Core and is compared with != in Equals.
        /// </summary>
        private CalendarType _calendartype;
        public virtual CalendarType calendartype
        {
            get { return _calendartype; }
            set { _calendartype = value; }
        }
        #endregion

        #region 유일성판단
        /// <summary>
        /// All four fields must match. The format strings use ordinal ==, so "yyyy-MM-dd" and
        /// "YYYY-MM-DD" differ and null differs from empty. A null c throws.
        /// </summary>
        public bool Equals(SystemOptionEntity c)
        {
            if (this.deletepunches != c.deletepunches ||
                this.dateformat != c.dateformat ||
                this.timeformat != c.timeformat ||
                this.calendartype != c.calendartype)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
