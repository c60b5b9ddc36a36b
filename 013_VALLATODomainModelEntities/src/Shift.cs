using System.Collections;
using System.Collections.Generic;

namespace VALLATO.DomainModel.Entities
{
    /// <summary>
    /// Shift definition: check-in and check-out windows, lateness and early-leave tolerances,
    /// rounding settings, and the breaks, rules and daily records that reference it.
    /// </summary>
    public class Shift
    {
        public virtual int id { get; set; }

        /// <summary>
        /// 是否允许弹性迟到
        /// </summary>
        public virtual bool shift_flexible { get; set; }

        /// <summary>
        /// 班次信息
        /// </summary>
        public virtual ShiftInfo shift_info { get; set; }

        /// <summary>
        /// 签到时间范围,签到提前
        /// </summary>
        public virtual int shift_beforestart { get; set; }

        /// <summary>
        /// 签退时间范围，签退滞后
        /// </summary>
        public virtual int shift_afterend { get; set; }

        /// <summary>
        /// 签到时间范围,签到提前
        /// </summary>
        public virtual int shift_beforestart2 { get; set; }

        /// <summary>
        /// 签退时间范围，签退滞后
        /// </summary>
        public virtual int shift_afterend2 { get; set; }

        /// <summary>
        /// 迟到，为0是允许,为1是不允许
        /// </summary>
        public virtual bool shift_late { get; set; }

        /// <summary>
        /// 迟到容许范围
        /// </summary>
        public virtual int shift_latecome { get; set; }

        /// <summary>
        /// 早退，为0是允许,为1是不允许
        /// </summary>
        public virtual bool shift_early { get; set; }

        /// <summary>
        /// 早退容许范围
        /// </summary>
        public virtual int shift_earlyout { get; set; }

        /// <summary>
        /// 早到容许范围
        /// </summary>
        public virtual int shift_earlycome { get; set; }

        /// <summary>
        /// 早到工资代码
        /// </summary>
        public virtual int shift_earlycome_paycode { get; set; }

        /// <summary>
        /// 晚退容许范围
        /// </summary>
        public virtual int shift_lateout { get; set; }

        /// <summary>
        /// 晚退工资代码
        /// </summary>
        public virtual int shift_lateout_paycode { get; set; }

        /// <summary>
        /// 打卡时间是否按设置取整
        /// </summary>
        public virtual bool shift_round { get; set; }

        /// <summary>
        /// 上班取整时间
        /// </summary>
        public virtual int checkInRoundValue { get; set; }

        /// <summary>
        /// 下班取整时间
        /// </summary>
        public virtual int checkOutRoundValue { get; set; }

        /// <summary>
        /// 上班下舍的值
        /// </summary>
        public virtual int checkInRoundDown { get; set; }

        /// <summary>
        /// 下班下舍的值
        /// </summary>
        public virtual int checkOutRoundDown { get; set; }

        /// <summary>
        /// 是否允许门禁考勤
        /// </summary>
        public virtual bool isAccessPunch { get; set; }

        /// <summary>
        /// 超时为缺勤
        /// </summary>
        public virtual int shift_absent { get; set; }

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

        public virtual int shift_color { get; set; }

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
        /// These collections are null until assigned or loaded; check before iterating.
        /// </summary>
        public virtual IList<Break> break_shiftList { get; set; }
        public virtual IList<DayDetails> day_detailsList { get; set; }
        public virtual IList<Scheduledetails> schedule_detailsList { get; set; }
        /// <summary>
        /// Time-range rounding rules for this shift. Each ShiftRoundRule links back through its
        /// shift property, so keep both sides in step.
        /// </summary>
        public virtual IList<ShiftRoundRule> shift_RoundRuleList { get; set; }
        public virtual IList<DaySummary> day_summaryList { get; set; }

        /// <summary>
        /// The shift is shown as its shiftdesc text, the name followed by start and end times in
        /// parentheses.
        /// </summary>
        public override string ToString()
        {
            // shift_info must be set before this is called; a null shift_info throws a
            // NullReferenceException here.
            return shift_info.shiftdesc ;
        }
    }
}
