/*
 * Names a privilege, ties it to one Menu, and lists the roles that hold it; equality is decided by
 * id alone.
 */
using System;
using System.Collections.Generic;
namespace VALLATO.Entities.System
{
    [Serializable]
    public class Privilege
    {
        #region 공통변수
        private int _id;
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _privilege_name;
        public virtual string privilege_name
        {
            get { return _privilege_name; }
            set { _privilege_name = value; }
        }
        private Menu _menu;
        public virtual Menu menu
        {
            get { return _menu; }
            set { _menu = value; }
        }
        private IList<Role> _roleList;
        public virtual IList<Role> roleList
        {
            get { return _roleList; }
            set { _roleList = value; }
        }
        #endregion
        #region 유일성판단
        /// <summary>
        /// Two privileges are equal when their ids match, whatever their names or links. A null
        /// argument throws, and this overload does not replace object.Equals or GetHashCode.
        /// </summary>
        public bool Equals(Privilege entity)
        {
            if (this.id != entity.id) return false;
            return true;
        }
        #endregion
    }
}
