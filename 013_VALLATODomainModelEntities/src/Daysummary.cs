/*
 * Holds one record with a date, a decimal result, the iuser and cuser ints and strings, a remark,
 * and references to a Paycode, an Employee and a Shift. Each public property is virtual and only
 * reads or writes its private backing field, with no checks, conversions or side effects, so
 * whatever a caller assigns comes back unchanged. A new instance has id 0, pc_results 0, att_date
 * at default(DateTime), and null strings and references.
 */
#region
using System;
#endregion

namespace VALLATO.DomainModel.Entities
{
    #region DaySummary
    public class DaySummary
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

        #region att_date
        /// <summary>
        /// att_date is not nullable, so an unset value reads as DateTime.MinValue rather than null,
        /// and a caller cannot tell a missing date from that date.
        /// </summary>
        private DateTime _att_date;
        public virtual DateTime att_date
        {
            get { return _att_date; }
            set { _att_date = value; }
        }
        #endregion

        #region pc_results
        private decimal _pc_results;
        public virtual decimal pc_results
        {
            get { return _pc_results; }
            set { _pc_results = value; }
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

        #region paycode
        /// <summary>
        /// The three object references start null, and each setter only stores the reference it is
        /// given, so assigning an Employee here does not change the Employee object or link it back
        /// to this record.
        /// </summary>
        private Paycode _paycode;
        public virtual Paycode paycode
        {
            get { return _paycode; }
            set { _paycode = value; }
        }
        #endregion

        #region employee
        private Employee _employee;
        public virtual Employee employee
        {
            get { return _employee; }
            set { _employee = value; }
        }
        #endregion

        #region shift
        private Shift _shift;
        public virtual Shift shift
        {
            get { return _shift; }
            set { _shift = value; }
        }
        #endregion

        #endregion

    }
    #endregion
}
