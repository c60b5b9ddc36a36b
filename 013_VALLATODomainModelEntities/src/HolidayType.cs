/*
 * Describes a kind of holiday by int code, name, description, hour type, level, the iuser and
 * cuser ints and strings, and a remark, and holds the list of HolidayDetails tied to it. Each data
 * property is a virtual wrapper over a private field with no validation. ToString is overridden to
 * return the name, so the object shows as its hor_name wherever it is turned into text.
 */
#region
using System.Collections.Generic;
#endregion

namespace VALLATO.DomainModel.Entities
{
    #region HolidayType
    public class HolidayType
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

        #region hor_code
        /// <summary>
        /// hor_code is a plain int kept alongside the separate id. This class does not check that
        /// codes are unique or positive.
        /// </summary>
        private int _hor_code;
        public virtual int hor_code
        {
            get { return _hor_code; }
            set { _hor_code = value; }
        }
        #endregion

        #region hor_name
        private string _hor_name;
        public virtual string hor_name
        {
            get { return _hor_name; }
            set { _hor_name = value; }
        }
        #endregion

        #region hor_desc
        private string _hor_desc;
        public virtual string hor_desc
        {
            get { return _hor_desc; }
            set { _hor_desc = value; }
        }
        #endregion

        #region hor_hourtype
        /// <summary>
        /// hor_hourtype and hor_level are free strings, and no set of allowed values is checked
        /// here.
        /// </summary>
        private string _hor_hourtype;
        public virtual string hor_hourtype
        {
            get { return _hor_hourtype; }
            set { _hor_hourtype = value; }
        }
        #endregion

        #region hor_level
        private string _hor_level;
        public virtual string hor_level
        {
            get { return _hor_level; }
            set { _hor_level = value; }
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

        #region holidaydetailsList
        /// <summary>
        /// The list is null until assigned. Adding a HolidayDetails to it does not set that item's
        /// holiday_type back to this object, so the caller must keep both sides in step.
        /// </summary>
        private IList<HolidayDetails> _holidayDetailsList;
        public virtual IList<HolidayDetails> holidayDetailsList
        {
            get { return _holidayDetailsList; }
            set { _holidayDetailsList = value; }
        }
        #endregion

        #endregion

        /// <summary>
        /// Returns hor_name as it is, so an instance with no name set yields null rather than an
        /// empty string or the type name.
        /// </summary>
        public override string ToString()
        {
            return this.hor_name;
        }
    }
    #endregion
}
