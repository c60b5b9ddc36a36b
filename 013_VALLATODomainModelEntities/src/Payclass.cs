/*
 * Describes a pay class: its code and name, a pay period type with start and end dates, weekend
 * settings, daily and weekly limits for three overtime tiers, how Saturday and Sunday work are
 * treated, and several int switches, plus the iuser and cuser ints and strings and a remark. The
 * public properties are virtual wrappers over private fields with no validation, so limits and
 * dates are stored exactly as given. It also declares lists of Company, Department and Employee
 * objects. Those three properties are private and not virtual, so outside code cannot reach them
 * by normal member access.
 */
#region
using System;
using System.Collections.Generic;
#endregion

namespace VALLATO.DomainModel.Entities
{
    #region Payclass
    public class Payclass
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

        #region PayClassCode
        private int _PayClassCode;
        public virtual int PayClassCode
        {
            get { return _PayClassCode; }
            set { _PayClassCode = value; }
        }
        #endregion

        #region PayClassName
        private string _PayClassName;
        public virtual string PayClassName
        {
            get { return _PayClassName; }
            set { _PayClassName = value; }
        }
        #endregion

        #region PeriodType
        /// <summary>
        /// PeriodType is an int kept beside the explicit start and end dates, and this class
        /// neither derives the dates from it nor checks that PeriodStartDate comes before
        /// PeriodEndDate. Both dates are non-nullable and read as DateTime.MinValue until set.
        /// </summary>
        private int _PeriodType;
        public virtual int PeriodType
        {
            get { return _PeriodType; }
            set { _PeriodType = value; }
        }
        #endregion

        #region PeriodStartDate
        private DateTime _PeriodStartDate;
        public virtual DateTime PeriodStartDate
        {
            get { return _PeriodStartDate; }
            set { _PeriodStartDate = value; }
        }
        #endregion

        #region PeriodEndDate
        private DateTime _PeriodEndDate;
        public virtual DateTime PeriodEndDate
        {
            get { return _PeriodEndDate; }
            set { _PeriodEndDate = value; }
        }
        #endregion

        #region WeekendSet
        /// <summary>
        /// WeekendSet is a free string and is not parsed or checked here.
        /// </summary>
        private string _WeekendSet;
        public virtual string WeekendSet
        {
            get { return _WeekendSet; }
            set { _WeekendSet = value; }
        }
        #endregion

        #region DailyOT1Limit
        /// <summary>
        /// The three daily limits are independent decimals that start at 0. Nothing keeps tier 1
        /// below tier 2 or tier 2 below tier 3, and no daily limit is compared with a weekly one.
        /// </summary>
        private decimal _DailyOT1Limit;
        public virtual decimal DailyOT1Limit
        {
            get { return _DailyOT1Limit; }
            set { _DailyOT1Limit = value; }
        }
        #endregion

        #region DailyOT2Limit
        private decimal _DailyOT2Limit;
        public virtual decimal DailyOT2Limit
        {
            get { return _DailyOT2Limit; }
            set { _DailyOT2Limit = value; }
        }
        #endregion

        #region DailyOT3Limit
        private decimal _DailyOT3Limit;
        public virtual decimal DailyOT3Limit
        {
            get { return _DailyOT3Limit; }
            set { _DailyOT3Limit = value; }
        }
        #endregion

        #region WeeklyOT1Limit
        /// <summary>
        /// The weekly limits follow the same pattern as the daily ones: three unconstrained
        /// decimals, 0 by default.
        /// </summary>
        private decimal _WeeklyOT1Limit;
        public virtual decimal WeeklyOT1Limit
        {
            get { return _WeeklyOT1Limit; }
            set { _WeeklyOT1Limit = value; }
        }
        #endregion

        #region WeeklyOT2Limit
        private decimal _WeeklyOT2Limit;
        public virtual decimal WeeklyOT2Limit
        {
            get { return _WeeklyOT2Limit; }
            set { _WeeklyOT2Limit = value; }
        }
        #endregion

        #region WeeklyOT3Limit
        private decimal _WeeklyOT3Limit;
        public virtual decimal WeeklyOT3Limit
        {
            get { return _WeeklyOT3Limit; }
            set { _WeeklyOT3Limit = value; }
        }
        #endregion

        #region SaturdayWorkAs
        /// <summary>
        /// SaturdayWorkAs and SundayWorkAs are plain ints with no enum or range check, so any
        /// integer value is accepted.
        /// </summary>
        private int _SaturdayWorkAs;
        public virtual int SaturdayWorkAs
        {
            get { return _SaturdayWorkAs; }
            set { _SaturdayWorkAs = value; }
        }
        #endregion

        #region SundayWorkAs
        private int _SundayWorkAs;
        public virtual int SundayWorkAs
        {
            get { return _SundayWorkAs; }
            set { _SundayWorkAs = value; }
        }
        #endregion

        #region IsFillNormal
        /// <summary>
        /// IsFillNormal is an int rather than a bool, so values other than 0 and 1 can be stored.
        /// </summary>
        private int _IsFillNormal;
        public virtual int IsFillNormal
        {
            get { return _IsFillNormal; }
            set { _IsFillNormal = value; }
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

        #region Remark
        private string _Remark;
        public virtual string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        #endregion

        #region ApplyRule
        /// <summary>
        /// ApplyRule is another int whose allowed values are not checked in this class.
        /// </summary>
        private int _ApplyRule;
        public virtual int ApplyRule
        {
            get { return _ApplyRule; }
            set { _ApplyRule = value; }
        }
        #endregion

        #region WeekendColor
        /// <summary>
        /// WeekendColor is a plain int, and nothing in this class converts or checks it.
        /// </summary>
        private int _WeekendColor;
        public virtual int WeekendColor
        {
            get { return _WeekendColor; }
            set { _WeekendColor = value; }
        }
        #endregion

        #region companyList
        /// <summary>
        /// Being private and non-virtual, this list and the two below can be reached only from
        /// inside Payclass, and each starts null.
        /// </summary>
        private IList<Company> _companyList;
        private IList<Company> companyList
        {
            get { return _companyList; }
            set { _companyList = value; }
        }
        #endregion

        #region departmentList
        private IList<Department> _departmentList;
        private IList<Department> departmentList
        {
            get { return _departmentList; }
            set { _departmentList = value; }
        }
        #endregion

        #region empList
        private IList<Employee> _empList;
        private IList<Employee> empList
        {
            get { return _empList; }
            set { _empList = value; }
        }
        #endregion

        #endregion

    }
    #endregion
}
