/*
 * Describes a data filter by id, description and a range string, and lists the roles it belongs
 * to; Role keeps the matching list under the same property name.
 */
using System;
using System.Collections.Generic;

namespace VALLATO.Entities.System
{
    [Serializable]
    public class Datafilter
    {
        #region 变量

        private int _id;
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _datafilter_desc;
        public virtual string datafilter_desc
        {
            get { return _datafilter_desc; }
            set { _datafilter_desc = value; }
        }

        /// <summary>
        /// Stored as a raw string; nothing in this class parses or validates it.
        /// </summary>
        private string _data_ranger;
        public virtual string data_ranger
        {
            get { return _data_ranger; }
            set { _data_ranger = value; }
        }
        /// <summary>
        /// Null until assigned, because no constructor creates an empty list.
        /// </summary>
        private IList<Role> _role_datafilterList;
        public virtual IList<Role> role_datafilterList
        {
            get { return _role_datafilterList; }
            set { _role_datafilterList = value; }
        }

        #endregion
    }
}
