/*
 * Holds the settings of one break rule as plain state: its name, its start and end times, whether
 * time is deducted and how much, the minimum and maximum lengths that decide deduction, whether
 * time over the break turns into another pay item, and whether the break must be checked. Each
 * field sits behind a virtual get/set property that copies the value in or out with no checks or
 * side effects. Any rule in the summaries is therefore kept by the code that fills the object, not
 * here. The shift list ties the break to Shift objects and stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace VALLATO.DomainModel.Entities
{
    public class Break
    {

        /// <summary>
        /// _id and _break_id are separate numbers stored independently, and both start at 0 until
        /// set.
        /// </summary>
        private int _id;
        private int _break_id;
        private string _break_name;
        /// <summary>
        /// Both times start at DateTime.MinValue, and neither setter compares them, so an end
        /// earlier than the start is stored as given.
        /// </summary>
        private DateTime _break_start;
        private DateTime _break_end;
        private bool _break_deduct;
        private bool _break_autodeduct;
        /// <summary>
        /// Minutes as a plain int. Zero or a negative value is stored as given.
        /// </summary>
        private int _break_deductminute;
        private int _break_maxlong;
        private int _break_minlong;
        private bool _break_overcount;
        /// <summary>
        /// Stored independently of _break_overcount, so a pay code can stay set while that flag is
        /// false.
        /// </summary>
        private int _break_overcount_paycode;
        private bool _break_needcheck;
        private int _iuser1;
        private int _iuser2;
        private int _iuser3;
        private string _cuser1;
        private string _cuser2;
        private string _cuser3;
        private string _remark;
        /// <summary>
        /// Null after construction, since no list is created here. Readers must check for null
        /// before iterating.
        /// </summary>
        private IList<Shift> _break_shiftList;

        /// <summary>
        /// Leaves every field at its default: 0, false, DateTime.MinValue or null.
        /// </summary>
        public Break() { }

        /// <summary>
        /// 流水号
        /// </summary>
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 休假ID
        /// </summary>
        public virtual int break_id
        {
            get { return _break_id; }
            set { _break_id = value; }
        }

        /// <summary>
        /// 休假名称
        /// </summary>
        public virtual string break_name
        {
            get { return _break_name; }
            set { _break_name = value; }
        }

        /// <summary>
        /// 休假开始时间
        /// </summary>
        public virtual DateTime break_start
        {
            get { return _break_start; }
            set { _break_start = value; }
        }

        /// <summary>
        /// 休假结束时间
        /// </summary>
        public virtual DateTime break_end
        {
            get { return _break_end; }
            set { _break_end = value; }
        }

        /// <summary>
        /// 是否扣除休假时间
        /// </summary>
        public virtual bool break_deduct
        {
            get { return _break_deduct; }
            set { _break_deduct = value; }
        }

        /// <summary>
        /// 系统是否自动处理扣除
        /// </summary>
        public virtual bool break_autodeduct
        {
            get { return _break_autodeduct; }
            set { _break_autodeduct = value; }
        }

        /// <summary>
        /// 休假扣除时间(分钟),不能小于休假时间
        /// </summary>
        public virtual int break_deductminute
        {
            // The setter stores any int. The rule in the summary, that this must not be less than
            // the break time, is not checked here.
            get { return _break_deductminute; }
            set { _break_deductminute = value; }
        }

        /// <summary>
        /// 休假超过此时间点需要员工出示单据,以便于确定是否超规定时间，以扣除正常时间
        /// </summary>
        public virtual int break_maxlong
        {
            // break_maxlong and break_minlong are separate ints, and nothing here checks that the
            // minimum is below the maximum.
            get { return _break_maxlong; }
            set { _break_maxlong = value; }
        }

        /// <summary>
        /// 休假低于此时间点，不扣除正常时间 
        /// </summary>
        public virtual int break_minlong
        {
            get { return _break_minlong; }
            set { _break_minlong = value; }
        }

        /// <summary>
        /// 是否休假超时并转换成其它加项
        /// </summary>	
        public virtual bool break_overcount
        {
            get { return _break_overcount; }
            set { _break_overcount = value; }
        }


        /// <summary>
        /// 休假超时转换成加班的项目代码
        /// </summary>
        public virtual int break_overcount_paycode
        {
            get { return _break_overcount_paycode; }
            set { _break_overcount_paycode = value; }
        }


        /// <summary>
        /// 休假是否必须经过认证 
        /// </summary>
        public virtual bool break_needcheck
        {
            get { return _break_needcheck; }
            set { _break_needcheck = value; }
        }

        /// <summary>
        /// 整型预留字段1
        /// </summary>
        public virtual int iuser1
        {
            get { return _iuser1; }
            set { _iuser1 = value; }
        }

        /// <summary>
        /// 整型预留字段2
        /// </summary>
        public virtual int iuser2
        {
            get { return _iuser2; }
            set { _iuser2 = value; }
        }

        /// <summary>
        /// 整型预留字段3
        /// </summary>
        public virtual int iuser3
        {
            get { return _iuser3; }
            set { _iuser3 = value; }
        }

        /// <summary>
        /// 字符预留字段1
        /// </summary>
        public virtual string cuser1
        {
            get { return _cuser1; }
            set { _cuser1 = value; }
        }

        /// <summary>
        /// 字符预留字段2
        /// </summary>
        public virtual string cuser2
        {
            get { return _cuser2; }
            set { _cuser2 = value; }
        }

        /// <summary>
        /// 字符预留字段3
        /// </summary>
        public virtual string cuser3
        {
            get { return _cuser3; }
            set { _cuser3 = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public virtual IList<Shift> break_shiftList
        {
            // Returns the same list reference that was assigned, so items added through it are
            // seen by every holder of that reference.
            get { return _break_shiftList; }
            set { _break_shiftList = value; }
        }
    }
}
