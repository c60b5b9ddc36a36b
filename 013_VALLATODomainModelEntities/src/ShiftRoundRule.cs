using System;


namespace VALLATO.DomainModel.Entities
{
    /// <summary>
    /// Rounding rule for one shift. A punch time falling between timefrom and timeto is replaced by
    /// roundtime.
    /// </summary>
    public class ShiftRoundRule
    {
        public virtual int id { get; set; }

        /// <summary>
        /// 时间范围开始时间
        /// </summary>
        public virtual DateTime timefrom { get; set; }

        /// <summary>
        /// 时间范围截至时间
        /// </summary>
        public virtual DateTime timeto { get; set; }

        /// <summary>
        /// 作用于打卡的到的范围内的时间,均被设置此时间
        /// </summary>
        public virtual DateTime roundtime { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual int iuser1 { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual int iuser2 { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual int iuser3 { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual string cuser1 { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual string cuser2 { get; set; }

        /// <summary>
        /// 备用帮助数据
        /// </summary>
        public virtual string cuser3 { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string remark { get; set; }

        /// <summary>
        /// Owning shift. A rule should also appear in that shift's shift_RoundRuleList, or the two
        /// sides disagree.
        /// </summary>
        public virtual Shift shift { get; set; }
    }
}
