/*
 * Paycode keeps one record's settings in private fields. Each field sits behind a virtual property
 * whose getter returns it and whose setter stores the value unchanged. Nothing is validated, so
 * null strings, zero and negative numbers all pass through. The class also holds a DaySummary list
 * and a SalaryExport list, which it never creates itself. No property depends on another and no
 * call order is required, except that ToString reads pc_desc. Because every member is virtual, a
 * derived class can override any accessor.
 */
using System.Collections.Generic;

namespace VALLATO.DomainModel.Entities
{
    public class Paycode
    {
        /// <summary>
        /// Identifier, 0 until assigned, like every int and decimal field here; the string fields
        /// start null.
        /// </summary>
        private int _id;
        
        private int _pc_code;
        
        private string _pc_desc;
        
        private int _pc_type;
        
        /// <summary>
        /// pc_rate, multiple and Price are decimal, so base-10 values such as 0.1 are kept exactly
        /// rather than as binary fractions.
        /// </summary>
        private decimal _pc_rate;
        
        private string _pc_paid;
        
        private string _pc_position;
        
        private decimal _multiple;
        
        private int _split_flag;
        
        private string _attend_flag;
        
        private string _hours_type;
        
        private string _overtime_flag;
        
        private decimal _price;
        
        private int _PrizeType;
        
        /// <summary>
        /// This is the only field with an explicit initializer; false is also the default for bool,
        /// so a new instance reads pc_delete as false either way.
        /// </summary>
        private bool pcDelete = false;
        
        private int _iuser1;
        
        private int _iuser2;
        
        private int _iuser3;
        
        private string _cuser1;
        
        private string _cuser2;
        
        private string _cuser3;
        
        private string _remark;
        
        /// <summary>
        /// Neither list is created in the constructor, so daySummaryList and salaryExport return
        /// null on a new instance until something assigns them. Code that adds items must assign a
        /// list first.
        /// </summary>
        private IList<VALLATO.DomainModel.Entities.DaySummary> _daySummaryList;
        
        private IList<VALLATO.DomainModel.Entities.SalaryExport> _salaryExport;

        public Paycode()
        {
        }

        public virtual int id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        public virtual int pc_code {
            get {
                return _pc_code;
            }
            set {
                _pc_code = value;
            }
        }

        public virtual string pc_desc {
            get {
                return _pc_desc;
            }
            set {
                _pc_desc = value;
            }
        }

        public virtual int pc_type {
            get {
                return _pc_type;
            }
            set {
                _pc_type = value;
            }
        }

        public virtual decimal pc_rate {
            get {
                return _pc_rate;
            }
            set {
                _pc_rate = value;
            }
        }

        public virtual string pc_paid {
            get {
                return _pc_paid;
            }
            set {
                _pc_paid = value;
            }
        }

        public virtual string pc_position {
            get {
                return _pc_position;
            }
            set {
                _pc_position = value;
            }
        }

        public virtual decimal multiple {
            get {
                return _multiple;
            }
            set {
                _multiple = value;
            }
        }

        public virtual int split_flag {
            get {
                return _split_flag;
            }
            set {
                _split_flag = value;
            }
        }

        public virtual string attend_flag {
            get {
                return _attend_flag;
            }
            set {
                _attend_flag = value;
            }
        }

        public virtual string hours_type {
            get {
                return _hours_type;
            }
            set {
                _hours_type = value;
            }
        }

        public virtual string overtime_flag {
            get {
                return _overtime_flag;
            }
            set {
                _overtime_flag = value;
            }
        }

        public virtual decimal Price {
            get {
                return _price;
            }
            set {
                _price = value;
            }
        }

        public virtual int PrizeType {
            get {
                return _PrizeType;
            }
            set {
                _PrizeType = value;
            }
        }

        /// <summary>
        /// The public name pc_delete maps to the field pcDelete, the one field without a leading
        /// underscore, so search by both names when renaming.
        /// </summary>
        public virtual bool pc_delete {
            get {
                return pcDelete;
            }
            set {
                pcDelete = value;
            }
        }

        public virtual int iuser1 {
            get {
                return _iuser1;
            }
            set {
                _iuser1 = value;
            }
        }

        public virtual int iuser2 {
            get {
                return _iuser2;
            }
            set {
                _iuser2 = value;
            }
        }

        public virtual int iuser3 {
            get {
                return _iuser3;
            }
            set {
                _iuser3 = value;
            }
        }

        public virtual string cuser1 {
            get {
                return _cuser1;
            }
            set {
                _cuser1 = value;
            }
        }

        public virtual string cuser2 {
            get {
                return _cuser2;
            }
            set {
                _cuser2 = value;
            }
        }

        public virtual string cuser3 {
            get {
                return _cuser3;
            }
            set {
                _cuser3 = value;
            }
        }

        public virtual string remark {
            get {
                return _remark;
            }
            set {
                _remark = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's list reference itself, so later changes made through
        /// either reference are seen by both.
        /// </summary>
        public virtual IList<VALLATO.DomainModel.Entities.DaySummary> daySummaryList {
            get {
                return _daySummaryList;
            }
            set {
                _daySummaryList = value;
            }
        }

        public virtual IList<VALLATO.DomainModel.Entities.SalaryExport> salaryExport {
            get {
                return _salaryExport;
            }
            set {
                _salaryExport = value;
            }
        }

        /// <summary>
        /// Returns the pc_desc property rather than the field, so an override of pc_desc also
        /// changes this text. It yields null when no description has been set, which string
        /// interpolation shows as empty text.
        /// </summary>
        public override string ToString() {
            return pc_desc;
        }
    }
}
