/*
 * Links one Break to one Shift through the breaks and shift references, and carries its own id,
 * three reserved int slots, three reserved string slots and a remark. Both references are plain
 * fields behind virtual properties, so they are null until set. Assigning them here does not add
 * anything to Break.break_shiftList; that list is a separate field on Break.
 */
namespace VALLATO.DomainModel.Entities
{
    public class Breakshift
    {
        private int _id;
        private int _iuser1;
        private int _iuser2;
        private int _iuser3;
        private string _cuser1;
        private string _cuser2;
        private string _cuser3;
        private string _remark;
        /// <summary>
        /// Holds the Break object itself, not its number. Reading breaks.break_id while breaks is
        /// still null throws NullReferenceException.
        /// </summary>
        private Break _breaks;
        /// <summary>
        /// Like _breaks, this Shift reference starts as null.
        /// </summary>
        private Shift _shift;

        /// <summary>
        /// Leaves both references null, the int slots at 0 and the strings at null.
        /// </summary>
        public Breakshift() { }

        /// <summary>
        /// 流水号
        /// </summary>
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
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

        /// <summary>
        /// 休假ID
        /// </summary>
        public virtual Break breaks
        {
            get { return _breaks; }
            set { _breaks = value; }
        }

        /// <summary>
        /// 班次ID
        /// </summary>
        public virtual Shift shift
        {
            get { return _shift; }
            set { _shift = value; }
        }
    }
}
