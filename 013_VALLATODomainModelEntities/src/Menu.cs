/*
 * Describes one menu item by number, parent number, flag, name, type, model name, help text, and
 * remark, along with lists of Privilege and Menupara objects tied to it. Each property is virtual
 * and passes values straight through its private field. Its key property is named ID in upper
 * case, unlike the lower-case id on the other entities shown.
 */
#region
using System;
using System.Collections.Generic;
#endregion

namespace VALLATO.DomainModel.Entities
{
    #region Menu
    public class Menu
    {
        #region properties

        #region ID
        private int _ID;
        public virtual int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        #endregion

        #region MenuNo
        private string _MenuNo;
        public virtual string MenuNo
        {
            get { return _MenuNo; }
            set { _MenuNo = value; }
        }
        #endregion

        #region ParentNo
        /// <summary>
        /// ParentNo is a string, not a reference to another Menu, and nothing here checks that it
        /// matches some MenuNo, so any parent link exists only as matching string values.
        /// </summary>
        private string _ParentNo;
        public virtual string ParentNo
        {
            get { return _ParentNo; }
            set { _ParentNo = value; }
        }
        #endregion

        #region MenuFlag
        private string _MenuFlag;
        public virtual string MenuFlag
        {
            get { return _MenuFlag; }
            set { _MenuFlag = value; }
        }
        #endregion

        #region MenuName
        private string _MenuName;
        public virtual string MenuName
        {
            get { return _MenuName; }
            set { _MenuName = value; }
        }
        #endregion

        #region type
        private string _type;
        public virtual string type
        {
            get { return _type; }
            set { _type = value; }
        }
        #endregion

        #region UserFlag
        /// <summary>
        /// UserFlag is a nullable bool and has three states: null when unset, true, or false.
        /// </summary>
        private Nullable<bool> _UserFlag;
        public virtual Nullable<bool> UserFlag
        {
            get { return _UserFlag; }
            set { _UserFlag = value; }
        }
        #endregion

        #region ModelName
        private string _ModelName;
        public virtual string ModelName
        {
            get { return _ModelName; }
            set { _ModelName = value; }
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

        #region HelpURL
        private string _HelpURL;
        public virtual string HelpURL
        {
            get { return _HelpURL; }
            set { _HelpURL = value; }
        }
        #endregion

        #region privilegeList
        /// <summary>
        /// Both lists start null rather than empty, so callers must check for null before
        /// iterating.
        /// </summary>
        private IList<Privilege> _privilegeList;
        public virtual IList<Privilege> privilegeList
        {
            get { return _privilegeList; }
            set { _privilegeList = value; }
        }
        #endregion

        #region menuparaList
        private IList<Menupara> _menuparaList;
        public virtual IList<Menupara> menuparaList
        {
            get { return _menuparaList; }
            set { _menuparaList = value; }
        }
        #endregion

        #endregion

    }
    #endregion
}
