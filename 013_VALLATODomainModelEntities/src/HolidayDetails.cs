/*
 * Describes a holiday entry: an optional start and end date, hours, a rate, a year, two counts, an
 * int selection marker, the iuser and cuser ints and strings, and a remark, plus links to a
 * HolidayType and to a list of Holiday2Company objects. Each property is virtual and passes values
 * straight to and from its private field, so no rule between fields is enforced here. It forms one
 * side of the relation whose other side is HolidayType.holidayDetailsList. The two sides are
 * separate fields, and setting one does not update the other.
 */
#region
using System;
using System.Collections.Generic;
#endregion

namespace VALLATO.DomainModel.Entities
{
    #region HolidayDetails
    public class HolidayDetails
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

        #region hod_startdate
        /// <summary>
        /// Both dates are DateTime?, so a new instance has a null start and a null end, and reading
        /// code must check HasValue. Nothing here keeps the start on or before the end.
        /// </summary>
        private DateTime? _hod_startdate;
        public virtual DateTime? hod_startdate
        {
            get { return _hod_startdate; }
            set { _hod_startdate = value; }
        }
        #endregion

        #region hod_enddate
        private DateTime? _hod_enddate;
        public virtual DateTime? hod_enddate
        {
            get { return _hod_enddate; }
            set { _hod_enddate = value; }
        }
        #endregion

        #region hod_hours
        /// <summary>
        /// hod_hours and hod_rate are stored separately, and this class derives no product or total
        /// from them.
        /// </summary>
        private decimal _hod_hours;
        public virtual decimal hod_hours
        {
            get { return _hod_hours; }
            set { _hod_hours = value; }
        }
        #endregion

        #region hod_rate
        private decimal _hod_rate;
        public virtual decimal hod_rate
        {
            get { return _hod_rate; }
            set { _hod_rate = value; }
        }
        #endregion

        #region hod_year
        /// <summary>
        /// hod_year is an independent int and is not derived from or checked against hod_startdate
        /// or hod_enddate.
        /// </summary>
        private int _hod_year;
        public virtual int hod_year
        {
            get { return _hod_year; }
            set { _hod_year = value; }
        }
        #endregion

        #region hod_count
        private int _hod_count;
        public virtual int hod_count
        {
            get { return _hod_count; }
            set { _hod_count = value; }
        }
        #endregion

        #region hod_count_type
        private int _hod_count_type;
        public virtual int hod_count_type
        {
            get { return _hod_count_type; }
            set { _hod_count_type = value; }
        }
        #endregion

        #region IsSelect
        /// <summary>
        /// IsSelect is an int rather than a bool, so any integer can be stored, not only 0 and 1.
        /// </summary>
        private int _IsSelect;
        public virtual int IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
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

        #region holiday2companyList
        /// <summary>
        /// The list starts null, not empty. The setter keeps the caller's list reference itself, so
        /// later changes to that list are seen through this property.
        /// </summary>
        private IList<Holiday2Company> _holiday2companyList;
        public virtual IList<Holiday2Company> holiday2companyList
        {
            get { return _holiday2companyList; }
            set { _holiday2companyList = value; }
        }
        #endregion

        #region holidayType
        private HolidayType _holiday_type;
        public virtual HolidayType holiday_type
        {
            get { return _holiday_type; }
            set { _holiday_type = value; }
        }
        #endregion

        #endregion

    }
    #endregion
}
