/*
 * Models a menu entry with its number, parent number, display flags, attached privileges and
 * parameter rows, and a list of child menus. It derives from Comparer<Menu>, so an instance can be
 * passed wherever an IComparer<Menu> is expected, and it orders menus by MenuNo. ParentNo links an
 * entry to its parent by number, while childMenuList holds the children as objects; nothing in
 * this class keeps the two in step.
 */
using System;
using System.Collections.Generic;
namespace VALLATO.Entities.System
{
    [Serializable]
    public class Menu : Comparer<Menu>
    {
        #region 公共属性
        private int _id;
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _MenuNo;
        public virtual string MenuNo
        {
            get { return _MenuNo; }
            set { _MenuNo = value; }
        }

        private string _ParentNo;
        public virtual string ParentNo
        {
            get { return _ParentNo; }
            set { _ParentNo = value; }
        }

        private string _MenuFlag;
        public virtual string MenuFlag
        {
            get { return _MenuFlag; }
            set { _MenuFlag = value; }
        }

        private string _MenuName;
        public virtual string MenuName
        {
            get { return _MenuName; }
            set { _MenuName = value; }
        }

        private string _type;
        public virtual string type
        {
            get { return _type; }
            set { _type = value; }
        }

        private bool _UserFlag;
        public virtual bool UserFlag
        {
            get { return _UserFlag; }
            set { _UserFlag = value; }
        }

        private string _ModelName;
        public virtual string ModelName
        {
            get { return _ModelName; }
            set { _ModelName = value; }
        }

        private string _Remark;
        public virtual string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        private string _HelpURL;
        public virtual string HelpURL
        {
            get { return _HelpURL; }
            set { _HelpURL = value; }
        }

        /// <summary>
        /// The three visibility flags keep the spelling Visiable and default to false.
        /// </summary>
        private bool _GLCheckBoxVisiable;
        public virtual bool GLCheckBoxVisiable
        {
            get { return _GLCheckBoxVisiable; }
            set { _GLCheckBoxVisiable = value; }
        }

        private bool _GridListVisiable;
        public virtual bool GridListVisiable
        {
            get { return _GridListVisiable; }
            set { _GridListVisiable = value; }
        }

        private bool _FunctionBtnVisiable;
        public virtual bool FunctionBtnVisiable
        {
            get { return _FunctionBtnVisiable; }
            set { _FunctionBtnVisiable = value; }
        }

        private string _AllowOperator;
        public virtual string AllowOperator
        {
            get { return _AllowOperator; }
            set { _AllowOperator = value; }
        }

        /// <summary>
        /// Privilege.menu points back to this menu, but assigning either side does not update the
        /// other.
        /// </summary>
        private IList<Privilege> _privilegeList;
        public virtual IList<Privilege> privilegeList
        {
            get { return _privilegeList; }
            set { _privilegeList = value; }
        }

        private IList<Menupara> _menuparaList;
        public virtual IList<Menupara> menuparaList
        {
            get { return _menuparaList; }
            set { _menuparaList = value; }
        }

        /// <summary>
        /// A concrete List&lt;Menu&gt;, unlike the IList properties, so callers can call Sort on it
        /// and pass a Menu as the comparer.
        /// </summary>
        private List<Menu> _childMenuList;
        public virtual List<Menu> childMenuList
        {
            get { return _childMenuList; }
            set { _childMenuList = value; }
        }
        #endregion

        #region 扩于方法
        /// <summary>
        /// Orders by MenuNo with string.CompareTo, which compares culture-sensitively from left to
        /// right rather than numerically. For example, "010" sorts before "02" because '1' comes
        /// before '2' in the second position.
        /// </summary>
        public override int Compare(Entities.System.Menu x, Entities.System.Menu y)
        {
            // If either menu is null, the pair counts as equal, so nulls are not pushed to either
            // end. A non-null x whose MenuNo is null still throws at the CompareTo call.
            if (x == null || y == null)
            {
                return 0;
            }

            return x.MenuNo.CompareTo(y.MenuNo);

        }

        #endregion
    }
}
