/*
 * Records one event reported by a terminal. It holds an id, when the event occurred, the action
 * name and content data as text, the verify mode, and a reference to the Terminal. Three int slots
 * (iuser1 to iuser3) and three string slots (cuser1 to cuser3) carry extra values that this class
 * gives no meaning to. All properties are virtual get/set wrappers with no validation.
 */
using System;
namespace VALLATO.Entities.Terminals
{
    public class TerminalEvent
    {
        private int _id;
        private DateTime _occurtime;
        /// <summary>
        /// Unlike MonitorDetail, which holds a TerminalAction, the action here is free text. Any
        /// string, including null or empty, is accepted.
        /// </summary>
        private string _actionname;
        private string _contentdata;
        private string _verifymode;
        /// <summary>
        /// The int slots default to 0 and the string slots to null. An unset int slot therefore
        /// reads the same as a stored 0, and an unset string slot the same as a stored null.
        /// </summary>
        private int _iuser1;
        private int _iuser2;
        private int _iuser3;
        private string _cuser1;
        private string _cuser2;
        private string _cuser3;
        /// <summary>
        /// References the Terminal object itself. TerminalCard, by contrast, carries terminal_id as
        /// an int, so joining the two needs the id read from this object.
        /// </summary>
        private Terminal _terminal;
        public virtual int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        public virtual DateTime occurtime
        {
            get
            {
                return this._occurtime;
            }
            set
            {
                this._occurtime = value;
            }
        }
        public virtual string actionname
        {
            get
            {
                return this._actionname;
            }
            set
            {
                this._actionname = value;
            }
        }
        public virtual string contentdata
        {
            get
            {
                return this._contentdata;
            }
            set
            {
                this._contentdata = value;
            }
        }
        public virtual string verifymode
        {
            get
            {
                return this._verifymode;
            }
            set
            {
                this._verifymode = value;
            }
        }
        public virtual int iuser1
        {
            get
            {
                return this._iuser1;
            }
            set
            {
                this._iuser1 = value;
            }
        }
        public virtual int iuser2
        {
            get
            {
                return this._iuser2;
            }
            set
            {
                this._iuser2 = value;
            }
        }
        public virtual int iuser3
        {
            get
            {
                return this._iuser3;
            }
            set
            {
                this._iuser3 = value;
            }
        }
        public virtual string cuser1
        {
            get
            {
                return this._cuser1;
            }
            set
            {
                this._cuser1 = value;
            }
        }
        public virtual string cuser2
        {
            get
            {
                return this._cuser2;
            }
            set
            {
                this._cuser2 = value;
            }
        }
        public virtual string cuser3
        {
            get
            {
                return this._cuser3;
            }
            set
            {
                this._cuser3 = value;
            }
        }
        public virtual Terminal terminal
        {
            get
            {
                return this._terminal;
            }
            set
            {
                this._terminal = value;
            }
        }
    }
}
